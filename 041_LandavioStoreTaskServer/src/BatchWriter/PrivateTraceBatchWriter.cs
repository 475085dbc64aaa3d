/*
 * Converts private trace records between the MTArchOneData payload's PrivateTraceInfo array and
 * PrivateTrace entities through PrivateTraceConverter. The four-argument Convert stamps each
 * record with the folder and version and deduplicates on folder, trace number and short code. It
 * collects the results in the inherited resultDto list. The list-taking Convert turns entities
 * back into a new PrivateTraceInfo array on the payload.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class PrivateTraceBatchWriter : AbstractGenericBatchWriter<PrivateTrace, PRIRONOR.Common.Data.PrivateTraceInfo>, IBatchWriter
    {
        /// <summary>
        /// This overload always returns 0 and converts nothing.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList){ return 0; }

        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            // Cleared on each call, so a null payload or array produces an empty result and 0.
            resultDto = new List<Domain.Business.UpdateResultDto<PrivateTrace>>();

            IDataConverter<PrivateTrace, PRIRONOR.Common.Data.PrivateTraceInfo> converter = new PrivateTraceConverter();

            var dataDictionary = new Dictionary<string, DataWrapperDto<PrivateTrace>>();

            // data is cast without a type check, so anything other than MTArchOneData throws
            // InvalidCastException.
            if (data != null && ((MTArchOneData)data).PrivateTraceInfo != null)
            {
                foreach (var dto in ((MTArchOneData)data).PrivateTraceInfo)
                {
                    var returnData = converter.Convert(dto);
                    returnData.Data.FolderNo = folderNo;
                    returnData.Data.CDatetime = version;
                    returnData.Data.MDatetime = version;

                    // Both TraceNo and ShortCode form the key, so records differ if either
                    // differs. In folder 1, trace 10 with codes "A" and "B" yields two entries,
                    // while a repeated trace 10 "A" keeps only the last.
                    dataDictionary[$"{returnData.Data.FolderNo}_{returnData.Data.TraceNo}_{returnData.Data.ShortCode}"] = returnData;
                }

                foreach (var data2 in dataDictionary)
                {
                    var dto = new Domain.Business.UpdateResultDto<PrivateTrace>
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
            IDataConverter<PrivateTrace, PRIRONOR.Common.Data.PrivateTraceInfo> converter = new PrivateTraceConverter();

            var privateTraceInfo = new List<PRIRONOR.Common.Data.PrivateTraceInfo>();

            // Nothing is written to data for a null or empty list, and the result is 0. Otherwise
            // the whole array is replaced.
            if (list != null && list.Count > 0)
            {
                foreach (var entity in list)
                {
                    var returnData = converter.Convert(entity as PrivateTrace, null).Data;
                    privateTraceInfo.Add(returnData);
                }
                ((MTArchOneData)data).PrivateTraceInfo = privateTraceInfo.ToArray();
            }
            return privateTraceInfo.Count;
        }

        public override void GetKeyList(){}
    }
}
