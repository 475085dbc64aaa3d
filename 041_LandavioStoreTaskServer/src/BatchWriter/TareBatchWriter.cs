/*
 * Transfers tare records between the MTArchOneData payload's Tare array and Tare domain entities.
 * Upload conversion runs each record through TareConverter, sets the caller's folder number and
 * version time, and stores it in a dictionary keyed by folder and tare number so that duplicates
 * collapse. It then copies each survivor and its update fields into the inherited resultDto list.
 * The list-based Convert maps domain entities back and replaces the payload array. The
 * keyFieldList overload just returns 0, and GetKeyList is empty.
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
    public class TareBatchWriter : AbstractGenericBatchWriter<Landavio.Store.Domain.Entity.Tare, PRIRONOR.Common.Data.Tare>, IBatchWriter
    {

        /// <summary>
        /// Returns 0 without reading either argument.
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
            IDataConverter<Landavio.Store.Domain.Entity.Tare, PRIRONOR.Common.Data.Tare> converter = new TareConverter();
            // resultDto is replaced per call; with a null payload or a null Tare array nothing is
            // added and 0 is returned.
            resultDto = new List<UpdateResultDto<Landavio.Store.Domain.Entity.Tare>>();
            Dictionary<string, DataWrapperDto<Landavio.Store.Domain.Entity.Tare>> uploadList = new Dictionary<string, DataWrapperDto<Landavio.Store.Domain.Entity.Tare>>();
            if (data != null && ((MTArchOneData)data).Tare != null)
            {
                foreach (PRIRONOR.Common.Data.Tare record in ((MTArchOneData)data).Tare)
                {
                    DataWrapperDto<Landavio.Store.Domain.Entity.Tare> dateWrapperDto = converter.Convert(record);

                    // The folder number and version are written over the converter's output, and
                    // the creation and modification times receive the same version.
                    dateWrapperDto.Data.FolderNo = folderNo;

                    dateWrapperDto.Data.CDatetime = version;
                    dateWrapperDto.Data.MDatetime = version;
                    // The key combines folder and tare number, for example folder 1 and tare 7
                    // give "1_7". A repeated tare number keeps only the last record, so the count
                    // reflects distinct tares.
                    uploadList[string.Format("{0}_{1}", dateWrapperDto.Data.FolderNo, dateWrapperDto.Data.TareNo)] = dateWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.Tare>> keyValuePair in uploadList)
                {
                    UpdateResultDto<Landavio.Store.Domain.Entity.Tare> updateResultDto = new UpdateResultDto<Landavio.Store.Domain.Entity.Tare>();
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
            IDataConverter<Landavio.Store.Domain.Entity.Tare, PRIRONOR.Common.Data.Tare> converter = new TareConverter();
            List<PRIRONOR.Common.Data.Tare> tareList = new List<PRIRONOR.Common.Data.Tare>();
            // A null or empty list leaves the Tare array as is and returns 0; otherwise the array
            // is swapped for the converted list.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // as produces null for an element that is not a domain Tare.
                    PRIRONOR.Common.Data.Tare tare = converter.Convert(obj as Landavio.Store.Domain.Entity.Tare).Data;
                    tareList.Add(tare);
                }
                ((MTArchOneData)data).Tare = tareList.ToArray();
            }
            return tareList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
