/*
 * Converts label-format records between the MTArchOneData transmission payload and
 * GeneralLabelFormat entities, using GeneralLabelFormatConverter in both directions. The
 * four-argument Convert stamps each incoming record with the target folder and version and keeps
 * one record per folder and label type. It collects the results in the inherited resultDto list.
 * The list-taking Convert goes the other way and replaces the payload's GeneralLabelFormat array.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using GeneralLabelFormat = Landavio.Store.Domain.Entity.GeneralLabelFormat;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class GeneralLabelFormatBatchWriter : AbstractGenericBatchWriter<GeneralLabelFormat, PRIRONOR.Common.Data.GeneralLabelFormat>, IBatchWriter
    {
        /// <summary>
        /// This overload converts nothing and always reports zero records.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList){ return 0; }

        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            // resultDto is rebuilt on every call, so earlier results are discarded and a missing
            // payload array yields a count of 0.
            resultDto = new List<Domain.Business.UpdateResultDto<GeneralLabelFormat>>();

            IDataConverter<GeneralLabelFormat, PRIRONOR.Common.Data.GeneralLabelFormat> converter = new GeneralLabelFormatConverter();

            // A non-null data must be an MTArchOneData, because the explicit cast throws
            // InvalidCastException for any other Data subtype.
            if (data != null && ((MTArchOneData)data).GeneralLabelFormat != null)
            {
                var dataDictionary = new Dictionary<string, DataWrapperDto<GeneralLabelFormat>>();

                foreach (var dto in ((MTArchOneData)data).GeneralLabelFormat)
                {
                    var returnData = converter.Convert(dto);
                    returnData.Data.FolderNo = folderNo;
                    returnData.Data.CDatetime = version;
                    returnData.Data.MDatetime = version;

                    // Every record gets the same folderNo, so this key deduplicates by LabelType
                    // alone and the last record wins: with folderNo 5, two records of LabelType 3
                    // both map to "5_3", and the method returns 1.
                    dataDictionary[$"{returnData.Data.FolderNo}_{returnData.Data.LabelType}"] = returnData;
                }

                foreach (var data2 in dataDictionary)
                {
                    var dto = new Domain.Business.UpdateResultDto<GeneralLabelFormat>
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
            IDataConverter<GeneralLabelFormat, PRIRONOR.Common.Data.GeneralLabelFormat> converter = new GeneralLabelFormatConverter();

            var generalLabelFormats = new List<PRIRONOR.Common.Data.GeneralLabelFormat>();

            // A null or empty list leaves the payload array untouched and returns 0. Otherwise the
            // array is replaced wholesale, not merged, and data must then be a non-null
            // MTArchOneData.
            if (list != null && list.Count > 0)
            {
                foreach (var entity in list)
                {
                    var returnData = converter.Convert(entity as GeneralLabelFormat, null).Data;
                    generalLabelFormats.Add(returnData);
                }
                ((MTArchOneData)data).GeneralLabelFormat = generalLabelFormats.ToArray();
            }
            return generalLabelFormats.Count;
        }

        public override void GetKeyList(){}
    }
}
