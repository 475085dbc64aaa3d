/*
 * Rewrites the decimal-precision part of the validation settings for a fixed set of price and
 * amount fields. UpdatePricePrecision runs in one transaction. It loads the DataFields rows whose
 * Id is in a hard-coded list. For each row whose ValidationInfo has exactly three comma-separated
 * parts, it replaces the third part with the given precision.
 */
using System;
using System.Collections.Generic;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using System.Text;
namespace Landavio.Store.Service.Standard
{
    public class DataFieldsServiceImpl : BaseService<DataFields, IDataFilter, String>, IDataFieldsService
    {
        [Transaction()]
        public void UpdatePricePrecision(int precision)
        {
            // Ids in TABLE.Column form. Only DataFields rows with one of these ids are touched, so
            // a new price column needs an entry here to follow the precision setting.
            string[] dataTypeFields = new string[] 
            {
                "PLU.UnitPriceA",
                "PLU.UnitPriceB",
                "PLU.UnitPriceC",
                "PLU.UnitPriceD",
                "PLU.UnitPriceE",
                "PLU.UnitPriceF",
                "PLU.PromotionPriceA",
                "PLU.PromotionPriceB",
                "PLU.PromotionPriceC",
                "PLU.PromotionPriceD",
                "PRICECHANGELOG.UnitPriceBefore",
                "PRICECHANGELOG.UnitPriceNow",
                "REPORT.DetailsUnitPrice",
                "REPORT.DetailsOldPrice",
                "REPORT.DetailsTotalPrice",
                "REPORT.DetailsAmount",
                "REPORT.DetailsRoundAmount",
                "REPORT.DetailsVatValue",
                "REPORT.SubtotalPriceToPay",
                "REPORT.SubtotalAmount",
                "REPORT.SubtotalRoundAmount",
                "REPORT.SubtotalChange",
                "REPORT.SubtotalBonusRate",
                "REPORT.SubtotalBalance",
                "REPORT.SubtotalVatTurnover",
                "REPORT.PaymentValue",
                "REPORT.PaymentRemainMoney",
                "ABNORMAL_REPORT.DetailsUnitPrice",
                "ABNORMAL_REPORT.DetailsOldPrice",
                "ABNORMAL_REPORT.DetailsTotalPrice",
                "ABNORMAL_REPORT.DetailsAmount",
                "ABNORMAL_REPORT.DetailsRoundAmount",
                "CASH_REPORT.SubtotalPriceToPay"
            };
            var filter=new CommonFilter();
            // A single Id IN (...) condition; with only one condition, the OR search mode has
            // nothing else to combine with.
            filter.FieldList.Add(new Domain.Business.DataFieldDto() 
            {
                FieldName = "Id", FieldType = (short)Common.FieldTypeEnum.stringType, DataValueList = dataTypeFields, FilterType = Domain.Business.FieldsFilterInfo.IN, SearchMethod = Domain.Business.FieldsSearchMode.OR 
            });
            IList<DataFields> ls = this.DefaultDao.List(filter, null);
            foreach (var item in ls)
            {
                if (!String.IsNullOrEmpty(item.ValidationInfo))
                {
                    // RemoveEmptyEntries drops empty parts, so a value such as "x,,2" yields two
                    // parts and the length check below leaves it as it is.
                    string[] setting = item.ValidationInfo.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (setting != null && setting.Length == 3)
                    {
                        // Example: ValidationInfo "x,y,2" with precision 3 becomes "x,y,3"; the
                        // first two parts are kept unchanged.
                        setting[2] = precision + "";
                        //重新生成save值
                        var save = new StringBuilder();
                        save.Append(setting[0]).Append(",");
                        save.Append(setting[1]).Append(",");
                        save.Append(setting[2]);
                        item.ValidationInfo = save.ToString();
                    }
                }
            }
        }
    }
}
