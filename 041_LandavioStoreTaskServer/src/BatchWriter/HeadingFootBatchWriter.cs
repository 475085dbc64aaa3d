/*
 * Converts heading/footer records between the MTArchOneData payload and HeadingFoot entities
 * through HeadingFootConverter. The four-argument Convert stamps each record with folder and
 * version and keeps one per folder and HeadingFootType. It puts the results in the inherited
 * resultDto list and returns their count. The list-taking Convert rebuilds the payload's
 * HeadingFoot array from entities.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using HeadingFoot = Landavio.Store.Domain.Entity.HeadingFoot;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class HeadingFootBatchWriter : AbstractGenericBatchWriter<HeadingFoot, PRIRONOR.Common.Data.HeadingFoot>, IBatchWriter
    {
        /// <summary>
        /// No-op overload that always returns 0.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList){ return 0; }

        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            // Resetting resultDto here means a call whose payload has no HeadingFoot array still
            // returns 0 with an empty result list.
            resultDto = new List<Domain.Business.UpdateResultDto<HeadingFoot>>();

            IDataConverter<HeadingFoot, PRIRONOR.Common.Data.HeadingFoot> converter = new HeadingFootConverter();

            // The cast requires data to be an MTArchOneData, and any other subtype throws
            // InvalidCastException.
            if (data != null && ((MTArchOneData)data).HeadingFoot != null)
            {
                var dataDictionary = new Dictionary<string, DataWrapperDto<HeadingFoot>>();

                foreach (var dto in ((MTArchOneData)data).HeadingFoot)
                {
                    var returnData = converter.Convert(dto);
                    returnData.Data.FolderNo = folderNo;
                    returnData.Data.CDatetime = version;
                    returnData.Data.MDatetime = version;

                    // Because folderNo is fixed per call, only HeadingFootType separates records,
                    // so a later record of the same type overwrites the earlier one: folder 2 with
                    // types 1, 1, 4 yields keys "2_1" and "2_4" and a count of 2.
                    dataDictionary[$"{returnData.Data.FolderNo}_{returnData.Data.HeadingFootType}"] = returnData;
                }

                foreach (var data2 in dataDictionary)
                {
                    var dto = new Domain.Business.UpdateResultDto<HeadingFoot>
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
            IDataConverter<HeadingFoot, PRIRONOR.Common.Data.HeadingFoot> converter = new HeadingFootConverter();

            var headingFoots = new List<PRIRONOR.Common.Data.HeadingFoot>();

            // Only a non-empty list touches data. The payload's HeadingFoot array is then replaced
            // entirely by the converted entities.
            if (list != null && list.Count > 0)
            {
                foreach (var entity in list)
                {
                    var returnData = converter.Convert(entity as HeadingFoot, null).Data;
                    headingFoots.Add(returnData);
                }
                ((MTArchOneData)data).HeadingFoot = headingFoots.ToArray();
            }
            return headingFoots.Count;
        }

        public override void GetKeyList(){}
    }
}
