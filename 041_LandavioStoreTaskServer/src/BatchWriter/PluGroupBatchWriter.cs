/*
 * Converts PLU-group records between the MTArchOneData payload's ItemGroup array and PluGroup
 * entities using PluGroupConverter. The four-argument Convert stamps each record with folder and
 * version and keeps one per folder and GroupNo. It collects them in the inherited resultDto list.
 * The list-taking Convert writes converted entities back as a new ItemGroup array.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class PluGroupBatchWriter : AbstractGenericBatchWriter<PluGroup, ItemGroup>, IBatchWriter
    {
        /// <summary>
        /// Stub overload returning 0.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList){ return 0; }

        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            // Rebuilt per call, so the returned count reflects only this call's payload.
            resultDto = new List<Domain.Business.UpdateResultDto<PluGroup>>();

            IDataConverter<PluGroup, ItemGroup> converter = new PluGroupConverter();

            // The explicit cast throws InvalidCastException if data is some other Data subtype.
            if (data != null && ((MTArchOneData)data).ItemGroup != null)
            {
                var dataDictionary = new Dictionary<string, DataWrapperDto<PluGroup>>();

                foreach (var dto in ((MTArchOneData)data).ItemGroup)
                {
                    var returnData = converter.Convert(dto);
                    returnData.Data.FolderNo = folderNo;
                    returnData.Data.CDatetime = version;
                    returnData.Data.MDatetime = version;

                    // folderNo is constant within a call, so the key reduces to GroupNo and a
                    // repeated group replaces the earlier one: groups 1, 2, 1 in folder 3 produce
                    // "3_1" and "3_2", so the method returns 2.
                    dataDictionary[$"{returnData.Data.FolderNo}_{returnData.Data.GroupNo}"] = returnData;
                }

                foreach (var data2 in dataDictionary)
                {
                    var dto = new Domain.Business.UpdateResultDto<PluGroup>
                    {
                        Entity = data2.Value.Data,
                        UpdateFields = data2.Value.UpdateFields
                    };
                    resultDto.Add(dto);
                }
            }
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<PluGroup, ItemGroup> converter = new PluGroupConverter();

            var itemGroups = new List<ItemGroup>();

            // An empty or null list returns 0 and leaves the ItemGroup array as it was.
            if (list != null && list.Count > 0)
            {
                foreach (var entity in list)
                {
                    var returnData = converter.Convert(entity as PluGroup, null).Data;
                    itemGroups.Add(returnData);
                }
                ((MTArchOneData)data).ItemGroup = itemGroups.ToArray();
            }
            return itemGroups.Count;
        }

        public override void GetKeyList(){}
    }
}
