/*
 * Converts scale configuration values between the MTArchOneData payload's ConfigValue array and
 * ScaleConfig domain entities. The upload Convert can first look up a scale by the IP given in
 * arg, taking its sub-type. It then converts each record, tags it with that sub-type's id and the
 * folder number, and keys it by config name so that repeated names collapse before the results go
 * into the inherited resultDto. Unlike the sibling writers, it stamps no creation or modification
 * time. The list Convert maps entities back into the payload array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using Landavio.Store.Service;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.BatchWriter
{
    /// <summary>
    /// 等重秤参数上传
    /// </summary>
    public class ScaleConfigBatchWriter : AbstractGenericBatchWriter<Landavio.Store.Domain.Entity.ScaleConfig, PRIRONOR.Common.Data.ConfigValue>, IBatchWriter
    {
        /// <summary>
        /// This class does not assign it, yet Convert dereferences it whenever arg is non-null, so
        /// it has to be set by then.
        /// </summary>
        private Landavio.Store.Service.IScaleService ScaleService {get;set;}

        /// <summary>
        /// Always returns 0 and ignores its arguments.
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
        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            IDataConverter<Landavio.Store.Domain.Entity.ScaleConfig, PRIRONOR.Common.Data.ConfigValue> converter = new ScaleConfigConverter();
            resultDto = new List<UpdateResultDto<ScaleConfig>>();
            Dictionary<string, DataWrapperDto<ScaleConfig>> uploadList = new Dictionary<string, DataWrapperDto<ScaleConfig>>();
            // Stays null when arg is null, in which case ScaleTypeInfo keeps whatever the
            // converter produced.
            PskKeyboardType scaleLabelPrinterType = null;
            if (arg != null)
            {
                // A non-null arg must hold at least one element. The first is read as the scale
                // IP, and a non-string value turns into null through as.
                string ip = arg[0] as string;
                Scale scale = ScaleService.Find(ip);
                // The lookup runs once, before the loop, so every config record in this payload
                // gets the same type id.
                scaleLabelPrinterType = scale.SubType;
            }
            if (data != null && ((MTArchOneData)data).ConfigValue != null)
            {
                foreach (PRIRONOR.Common.Data.ConfigValue record in ((MTArchOneData)data).ConfigValue)
                {
                    DataWrapperDto<ScaleConfig> dateWrapperDto = converter.Convert(record);
                    if (scaleLabelPrinterType != null)
                    {
                        dateWrapperDto.Data.ScaleTypeInfo = scaleLabelPrinterType.Id;
                    }
                    dateWrapperDto.Data.FolderNo = folderNo;
                    // The key is ConfigName alone, without the folder: a repeated name keeps the
                    // last record, so the return value is the number of distinct names.
                    uploadList[string.Format("{0}", dateWrapperDto.Data.ConfigName)] = dateWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.ScaleConfig>> keyValuePair in uploadList)
                {
                    UpdateResultDto<Landavio.Store.Domain.Entity.ScaleConfig> updateResultDto = new UpdateResultDto<Landavio.Store.Domain.Entity.ScaleConfig>();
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
            IDataConverter<Landavio.Store.Domain.Entity.ScaleConfig, PRIRONOR.Common.Data.ConfigValue> converter = new ScaleConfigConverter();
            List<PRIRONOR.Common.Data.ConfigValue> ConfigValueList = new List<PRIRONOR.Common.Data.ConfigValue>();
            // A null or empty list leaves the payload's ConfigValue array unchanged and returns 0;
            // otherwise the array is replaced.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // A non-ScaleConfig element reaches the converter as null.
                    PRIRONOR.Common.Data.ConfigValue configValue = converter.Convert(obj as Landavio.Store.Domain.Entity.ScaleConfig).Data;
                    ConfigValueList.Add(configValue);
                }
                ((MTArchOneData)data).ConfigValue = ConfigValueList.ToArray();
            }
            return ConfigValueList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
