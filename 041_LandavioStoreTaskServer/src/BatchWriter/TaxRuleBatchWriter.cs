/*
 * Converts tax rules between the MTArchOneData payload's TaxRule array and TaxRule domain
 * entities, with both types written out in full because they share a name. On upload, each rule is
 * converted, given the folder number and version time, keyed by folder and tax number to drop
 * duplicates, and added with its update fields to the inherited resultDto. On download, the list
 * Convert maps entities back and overwrites the payload array. The keyFieldList overload returns
 * 0, and GetKeyList has no body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class TaxRuleBatchWriter : AbstractGenericBatchWriter<Landavio.Store.Domain.Entity.TaxRule, PRIRONOR.Common.Data.TaxRule>, IBatchWriter
    {

        /// <summary>
        /// Leaves data as it is and returns 0.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList)
        {
            return 0;
        }
        /// <summary>
        /// 将Data 转换成 Domain Entity
        /// </summary>
        /// <param name="data"></param>
        /// <param name="version"></param>
        /// <param name="folderNo"></param>
        /// <param name="arg"></param>       
        /// <returns></returns>
        public override int Convert(Data data, DateTime version, int folderNo,object[] arg)
        {
            IDataConverter<Landavio.Store.Domain.Entity.TaxRule, PRIRONOR.Common.Data.TaxRule> converter = new TaxRuleConverter();
            // A fresh resultDto is created on every call, so a null payload or a null TaxRule
            // array yields an empty list and a return of 0.
            resultDto = new List<UpdateResultDto<Landavio.Store.Domain.Entity.TaxRule>>();
            Dictionary<string, DataWrapperDto<Landavio.Store.Domain.Entity.TaxRule>> uploadList = new Dictionary<string, DataWrapperDto<Landavio.Store.Domain.Entity.TaxRule>>();
            if (data != null && ((MTArchOneData)data).TaxRule != null)
            {
                foreach (PRIRONOR.Common.Data.TaxRule record in ((MTArchOneData)data).TaxRule)
                {
                    DataWrapperDto<Landavio.Store.Domain.Entity.TaxRule> dateWrapperDto = converter.Convert(record);

                    // The caller's folder number and version replace the converted values, and the
                    // creation and modification times are set alike.
                    dateWrapperDto.Data.FolderNo = folderNo;

                    dateWrapperDto.Data.CDatetime = version;
                    dateWrapperDto.Data.MDatetime = version;
                    // Rules are keyed by folder and tax number: folder 2 and tax 3 give "2_3". A
                    // second rule with the same pair overwrites the first, so the returned count
                    // is the number of unique pairs.
                    uploadList[string.Format("{0}_{1}", dateWrapperDto.Data.FolderNo, dateWrapperDto.Data.TaxNo)] = dateWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.TaxRule>> keyValuePair in uploadList)
                {
                    UpdateResultDto<Landavio.Store.Domain.Entity.TaxRule> updateResultDto = new UpdateResultDto<Landavio.Store.Domain.Entity.TaxRule>();
                    updateResultDto.Entity = keyValuePair.Value.Data;
                    updateResultDto.UpdateFields = keyValuePair.Value.UpdateFields;
                    resultDto.Add(updateResultDto);
                }
            }

            return resultDto.Count;
        }
       
        /// <summary>
        /// 将Domain Entity 转换成 data
        /// </summary>
        /// <param name="list"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<Landavio.Store.Domain.Entity.TaxRule, PRIRONOR.Common.Data.TaxRule> converter = new TaxRuleConverter();
            List<PRIRONOR.Common.Data.TaxRule> TaxRuleList = new List<PRIRONOR.Common.Data.TaxRule>();
            // For a null or empty list the TaxRule array is not touched and 0 is returned;
            // otherwise it is replaced with the converted rules.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // A non-TaxRule element arrives at the converter as null through as.
                    PRIRONOR.Common.Data.TaxRule TaxRule = converter.Convert(obj as Landavio.Store.Domain.Entity.TaxRule).Data;
                    TaxRuleList.Add(TaxRule);
                }
                ((MTArchOneData)data).TaxRule = TaxRuleList.ToArray();
            }
            return TaxRuleList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
