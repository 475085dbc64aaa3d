/*
 * Converts public-trace records between the MTArchOneData payload's PublicTraceInfo array and
 * PublicTrace domain entities. Upload goes through the versioned Convert: each record is
 * converted, given the caller's folder number and version time, keyed by folder and lot number so
 * that duplicates collapse, and then copied into the inherited resultDto list together with its
 * update fields. The list-based Convert goes the other way and overwrites the payload array. The
 * keyFieldList overload and GetKeyList do nothing for this type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class PublicTraceBatchWriter : AbstractGenericBatchWriter<Domain.Entity.PublicTrace, PRIRONOR.Common.Data.PublicTraceInfo>, IBatchWriter
    {
        /// <summary>
        /// Ignores both arguments and returns 0 without touching data.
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
            IDataConverter<Landavio.Store.Domain.Entity.PublicTrace, PRIRONOR.Common.Data.PublicTraceInfo> converter = new PublicTraceConverter();
            // A new list replaces the previous call's results, so a caller reading resultDto sees
            // only this upload.
            resultDto = new List<UpdateResultDto<PublicTrace>>();
            // The dictionary is created before the null check, so a null payload or a null
            // PublicTraceInfo array just leaves resultDto empty and returns 0.
            Dictionary<string,DataWrapperDto<PublicTrace>> uploadList =new Dictionary<string,DataWrapperDto<PublicTrace>>();
            if (data != null && ((MTArchOneData)data).PublicTraceInfo != null)
            {
                foreach (PRIRONOR.Common.Data.PublicTraceInfo publicTraceInfo in ((MTArchOneData)data).PublicTraceInfo)
                {
                    DataWrapperDto<PublicTrace> dateWrapperDto = converter.Convert(publicTraceInfo);
                    // Folder number and version are forced onto the entity after conversion; the
                    // creation and modification times are both set to version.
                    dateWrapperDto.Data.FolderNo = folderNo;

                    dateWrapperDto.Data.CDatetime = version;
                    dateWrapperDto.Data.MDatetime = version;
                    // The key joins the folder and lot number, for example folder 2 and lot 15
                    // give "2_15". A second record with that lot replaces the first, so the count
                    // returned counts lots.
                    uploadList[string.Format("{0}_{1}", dateWrapperDto.Data.FolderNo, dateWrapperDto.Data.LotNo)] = dateWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.PublicTrace>> keyValuePair in uploadList)
                {
                    UpdateResultDto<PublicTrace> updateResultDto = new UpdateResultDto<PublicTrace>();
                    updateResultDto.Entity = keyValuePair.Value.Data;
                    updateResultDto.UpdateFields = keyValuePair.Value.UpdateFields;
                    resultDto.Add(updateResultDto);
                }
            }

            return resultDto.Count;
        }
       
        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<Landavio.Store.Domain.Entity.PublicTrace, PRIRONOR.Common.Data.PublicTraceInfo> converter = new PublicTraceConverter();
            List<PublicTraceInfo> publicTraceInfoList = new List<PublicTraceInfo>();
            // With a null or empty list the payload keeps its current array and 0 comes back;
            // otherwise the array is rebuilt from the list alone.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // A non-PublicTrace element reaches the converter as null because of the as
                    // cast.
                    PublicTraceInfo publicTraceInfo = converter.Convert(obj as Domain.Entity.PublicTrace).Data;
                    publicTraceInfoList.Add(publicTraceInfo);
                }
                ((MTArchOneData)data).PublicTraceInfo = publicTraceInfoList.ToArray();
            }
            return publicTraceInfoList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
