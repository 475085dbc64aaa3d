/*
 * Moves extra-text records between the MTArchOneData transfer payload and Et domain entities, in
 * both directions, with a new EtConverter built in each method. The upload Convert stamps every
 * converted entity with the caller's folder number and version time. It then de-duplicates by
 * folder, department and Et number, and rebuilds the inherited resultDto list with one entity and
 * its update-field set per key. The download Convert turns stored entities back into an ExtraText
 * array and writes it into the payload.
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
    public class EtBatchWriter : AbstractGenericBatchWriter<Domain.Entity.Et, PRIRONOR.Common.Data.ExtraText>, IBatchWriter
    {
        /// <summary>
        /// Runs the converter over every ExtraText but keeps none of the results and always returns
        /// 0. It has no null check, so a null data or a null ExtraText array throws here.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList)
        {
            IDataConverter<Domain.Entity.Et, PRIRONOR.Common.Data.ExtraText> converter = new EtConverter();
            foreach (ExtraText extraText in ((MTArchOneData)data).ExtraText)
            {
                converter.Convert(extraText);
            }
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
            IDataConverter<Landavio.Store.Domain.Entity.Et, PRIRONOR.Common.Data.ExtraText> converter = new EtConverter();
            // resultDto is replaced on each call, so it holds only this call's entities, and it
            // stays empty when data or its ExtraText array is null.
            resultDto = new List<UpdateResultDto<Et>>();
            if (data != null && ((MTArchOneData)data).ExtraText != null)
            {
                Dictionary<string, DataWrapperDto<Landavio.Store.Domain.Entity.Et>> uploadList = new Dictionary<string, DataWrapperDto<Domain.Entity.Et>>();
                foreach (PRIRONOR.Common.Data.ExtraText et in ((MTArchOneData)data).ExtraText)
                {
                    DataWrapperDto<Landavio.Store.Domain.Entity.Et>
                    dataWrapperDto = converter.Convert(et);
                    // These three assignments overwrite whatever the converter set: the creation
                    // and modification times both receive the same version value.
                    dataWrapperDto.Data.FolderNo = folderNo;
                    dataWrapperDto.Data.CDatetime = version;
                    dataWrapperDto.Data.MDatetime = version;
                    // A later record with the same key replaces an earlier one. Folder 3, dept 1
                    // and Et 20 give "3_1_20", and two such records leave one entry, so the return
                    // value counts distinct keys, not input records.
                    uploadList[string.Format("{0}_{1}_{2}", dataWrapperDto.Data.FolderNo, dataWrapperDto.Data.DeptNo, dataWrapperDto.Data.EtNo)] = dataWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.Et>> keyValuePair in uploadList)
                {
                    UpdateResultDto<Et> updateResultDto = new UpdateResultDto<Et>();
                    updateResultDto.Entity = keyValuePair.Value.Data;
                    updateResultDto.UpdateFields = keyValuePair.Value.UpdateFields;
                    resultDto.Add(updateResultDto);
                }
            }

            return resultDto.Count;
        }
      
        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<Domain.Entity.Et, PRIRONOR.Common.Data.ExtraText> converter = new EtConverter();
            List<PRIRONOR.Common.Data.ExtraText> etList = new List<PRIRONOR.Common.Data.ExtraText>();
            // On a null or empty list the payload's ExtraText array is left as it was and 0 is
            // returned; otherwise the array is replaced outright, not merged.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // An element that is not an Et becomes null through the as cast before it
                    // reaches the converter.
                    PRIRONOR.Common.Data.ExtraText et = converter.Convert(obj as Domain.Entity.Et).Data;
                    etList.Add(et);
                }
                ((MTArchOneData)data).ExtraText = etList.ToArray();
            }
            return etList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
