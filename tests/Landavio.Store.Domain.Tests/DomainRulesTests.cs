/*
 * Checks three domain mappings that need no database: filter enum names resolve to the values the
 * DAO reads, a scale data document survives an XML round trip, and parser run-detail codes become
 * numeric import codes.
 */
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Xunit;

namespace Landavio.Store.Domain.Tests
{
    public class DomainRulesTests
    {
        [Fact]
        public void FilterFieldsAreReadByTheDaoUnderTheNamesTheCallersSet()
        {
            IDataFilter filter = new CommonFilter();
            // The task runner selects by a list of ids, the screens by one value or a range.
            filter.FieldList.Add(new DataFieldDto { FieldName = "Id", DataValueList = new object[] { "a", "b" }, FilterType = FieldsFilterInfo.OR });
            filter.FieldList.Add(new DataFieldDto { FieldName = "IsEnabled", DataValue = (short)1, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.AndCondi });
            // PluNo and UserName are given no FilterType; the asserts expect the field with only a
            // From/To range to report Region and the field with a single DataValue to report
            // Items.
            filter.FieldList.Add(new DataFieldDto { FieldName = "PluNo", DataValueFrom = 1, DataValueTo = 9 });
            filter.FieldList.Add(new DataFieldDto { FieldName = "UserName", DataValue = "ad", SearchMethod = FieldsSearchMode.BeginWith });

            // The asserts expect OR, AndCondi, Equal, BeginWith and Include to equal Lists, Items,
            // Exact, StartWith and Contain, so either spelling selects the same filter.
            Assert.Equal(FieldsFilterInfo.Lists, filter.FieldList[0].FilterType);
            Assert.Equal(FieldsFilterInfo.Items, filter.FieldList[1].FilterType);
            Assert.Equal(FieldsSearchMode.Exact, filter.FieldList[1].SearchMethod);
            Assert.Equal(FieldsFilterInfo.Region, filter.FieldList[2].FilterType);
            Assert.Equal(FieldsFilterInfo.Items, filter.FieldList[3].FilterType);
            Assert.Equal(FieldsSearchMode.StartWith, filter.FieldList[3].SearchMethod);
            Assert.Equal(FieldsSearchMode.Include, FieldsSearchMode.Contain);
        }

        [Fact]
        public void ScaleDataFileWrittenAsDataIsReadByTheBatchWritersAsArchOneData()
        {
            var sent = new Data
            {
                Tare = new[] { new Tare { ID = 3, TareWeight = new TareTareWeight { Name = "box", Value = 0.25, UnitOfMeasureCode = "KGM" } } },
                Item = new[] { new Item { PLU = 12, DepartmentID = 2, DepartmentIDSpecified = true, ItemPrices = new[] { new ItemItemPrice { Index = 0, Value = 3.5 } } } }
            };
            string xml = MTXmlSerializer.SerializeToString(sent);

            // The string is read back as Data and held as MTArchOneData, so the tare, item and
            // price fields asserted below must be reachable through that type.
            MTArchOneData back = MTXmlSerializer.DeserializeFromString<Data>(xml);
            Assert.Equal(0.25, back.Tare[0].TareWeight.Value);
            Assert.Equal("box", back.Tare[0].TareWeight.Name);
            Assert.Equal(2, back.Item[0].DepartmentID);
            Assert.Equal(3.5, back.Item[0].ItemPrices[0].Value);
            // Customer was never set, so it is expected to stay null after the round trip.
            Assert.Null(back.Customer);
        }

        [Fact]
        public void ParserRunDetailCodesMapOntoImportParseCodes()
        {
            var ok = new ImportParseResultDto(new MTRunDetailsMTRunDetail { ParseCode = "OK", RowNumber = 4 });
            var unknown = new ImportParseResultDto(new MTRunDetailsMTRunDetail { ParseCode = "whatever" });

            // "OK" is expected to map to 1 with the row number copied across; an unrecognised code
            // such as "whatever" falls back to -99.
            Assert.Equal(1, ok.ParseCode);
            Assert.Equal(4, ok.RowNumber);
            Assert.Equal(-99, unknown.ParseCode);
        }
    }
}
