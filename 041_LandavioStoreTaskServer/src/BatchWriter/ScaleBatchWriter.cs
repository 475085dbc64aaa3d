/*
 * Handles uploads and downloads of scale records between the MTArchOneData payload's Scale array
 * and Scale domain entities. In the versioned Convert, each transfer record passes through
 * ScaleConverter, gets the caller's folder number and version time, and is keyed by its scale IP,
 * so repeats of one IP collapse. The survivors become entries in the inherited resultDto list with
 * their update fields. The list Convert reverses the mapping into the payload, while the
 * keyFieldList overload returns 0 and GetKeyList does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.BatchWriter
{
    /// <summary>
    /// 电子秤机上传
    /// </summary>
    public class ScaleBatchWriter : AbstractGenericBatchWriter<Landavio.Store.Domain.Entity.Scale, PRIRONOR.Common.Data.Scale>, IBatchWriter
    {

        /// <summary>
        /// Returns 0 and leaves data untouched.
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
            IDataConverter<Landavio.Store.Domain.Entity.Scale, PRIRONOR.Common.Data.Scale> converter = new ScaleConverter();
            // Replacing resultDto means results from any earlier call are dropped; a null payload
            // or a null Scale array returns 0 with the list empty.
            resultDto = new List<UpdateResultDto<Scale>>();
            if (data != null && ((MTArchOneData)data).Scale != null)
            {
                Dictionary<string, DataWrapperDto<Scale>> uploadList = new Dictionary<string, DataWrapperDto<Scale>>();
                foreach (PRIRONOR.Common.Data.Scale record in ((MTArchOneData)data).Scale)
                {
                    DataWrapperDto<Scale> dateWrapperDto = converter.Convert(record);
                    
                    // Folder number and version are imposed after conversion, and the creation and
                    // modification times share the version value.
                    dateWrapperDto.Data.FolderNo = folderNo;

                    dateWrapperDto.Data.CDatetime = version;
                    dateWrapperDto.Data.MDatetime = version;
                    // Unlike the folder-based keys elsewhere, the key is ScaleIp only: two records
                    // with the same IP keep just the later one, so the count returned is the
                    // number of distinct IPs.
                    uploadList[string.Format("{0}", dateWrapperDto.Data.ScaleIp)] = dateWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.Scale>> keyValuePair in uploadList)
                {
                    UpdateResultDto<Landavio.Store.Domain.Entity.Scale> updateResultDto = new UpdateResultDto<Landavio.Store.Domain.Entity.Scale>();
                    updateResultDto.Entity = keyValuePair.Value.Data;
                    updateResultDto.UpdateFields = keyValuePair.Value.UpdateFields;
                    resultDto.Add(updateResultDto);
                }
            }

            return resultDto.Count; ;
        }
        
        /// <summary>
        /// 将Domain Entity 转换成 data
        /// </summary>
        /// <param name="list"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<Landavio.Store.Domain.Entity.Scale, PRIRONOR.Common.Data.Scale> converter = new ScaleConverter();
            List<PRIRONOR.Common.Data.Scale> scaleList = new List<PRIRONOR.Common.Data.Scale>();
            // For a null or empty list the payload's Scale array stays as it is and 0 is returned;
            // otherwise it is overwritten with the converted list.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // as yields null for an element that is not a domain Scale.
                    PRIRONOR.Common.Data.Scale scale = converter.Convert(obj as Landavio.Store.Domain.Entity.Scale).Data;
                    scaleList.Add(scale);
                }
                ((MTArchOneData)data).Scale = scaleList.ToArray();
            }
            return scaleList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
