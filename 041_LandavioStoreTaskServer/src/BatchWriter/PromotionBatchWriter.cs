/*
 * Converts promotion records between the MTArchOneData payload's PromotionRule array and Promotion
 * entities through PromotionConverter. Incoming rules are stamped with the folder and version and
 * kept once per folder and PromotionNo. They are then collected in the inherited resultDto list
 * for the caller. The list-taking Convert replaces the payload's PromotionRule array with
 * converted entities.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class PromotionBatchWriter : AbstractGenericBatchWriter<Promotion, PRIRONOR.Common.Data.PromotionRule>, IBatchWriter
    {
        /// <summary>
        /// Stub overload that always reports 0 records.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList){ return 0; }

        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            // A new list per call, so stale results never carry over and an absent PromotionRule
            // array returns 0.
            resultDto = new List<Domain.Business.UpdateResultDto<Promotion>>();

            IDataConverter<Promotion, PRIRONOR.Common.Data.PromotionRule> converter = new PromotionConverter();

            var dataDictionary = new Dictionary<string, DataWrapperDto<Promotion>>();

            // The direct cast requires data to be an MTArchOneData, and other subtypes throw
            // InvalidCastException.
            if (data != null && ((MTArchOneData)data).PromotionRule != null)
            {
                foreach (var dto in ((MTArchOneData)data).PromotionRule)
                {
                    var returnData = converter.Convert(dto);
                    returnData.Data.FolderNo = folderNo;
                    returnData.Data.CDatetime = version;
                    returnData.Data.MDatetime = version;

                    // Since folderNo is the same for all records, a repeated PromotionNo
                    // overwrites the earlier rule: promotions 4, 4, 9 in folder 2 leave "2_4" and
                    // "2_9", so the count is 2.
                    dataDictionary[$"{returnData.Data.FolderNo}_{returnData.Data.PromotionNo}"] = returnData;
                }

                foreach (var data2 in dataDictionary)
                {
                    var dto = new Domain.Business.UpdateResultDto<Promotion>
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
            IDataConverter<Promotion, PRIRONOR.Common.Data.PromotionRule> converter = new PromotionConverter();

            var promotionRules = new List<PRIRONOR.Common.Data.PromotionRule>();

            // A null or empty list keeps the current PromotionRule array and returns 0. Otherwise
            // the array is rebuilt from the list.
            if (list != null && list.Count > 0)
            {
                foreach (var entity in list)
                {
                    var returnData = converter.Convert(entity as Promotion, null).Data;
                    promotionRules.Add(returnData);
                }
                ((MTArchOneData)data).PromotionRule = promotionRules.ToArray();
            }
            return promotionRules.Count;
        }

        public override void GetKeyList(){}
    }
}
