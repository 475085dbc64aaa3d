/*
 * Carries special-price records between the MTArchOneData payload and SpecialPrice domain
 * entities. An alias makes the short name SpecialPrice mean the domain type, while the transfer
 * type stays fully qualified. The upload Convert converts each record, forces in the folder number
 * and version time, keeps one record per folder and special-price number, and then fills the
 * inherited resultDto with entity and update-field pairs. The list Convert turns entities back
 * into the payload's SpecialPrice array, the keyFieldList overload returns 0, and GetKeyList is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using SpecialPrice = Landavio.Store.Domain.Entity.SpecialPrice;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class SpecialPriceBatchWriter : AbstractGenericBatchWriter<Landavio.Store.Domain.Entity.SpecialPrice, PRIRONOR.Common.Data.SpecialPrice>, IBatchWriter
    {

        /// <summary>
        /// Does nothing with data and returns 0.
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
            IDataConverter<Landavio.Store.Domain.Entity.SpecialPrice, PRIRONOR.Common.Data.SpecialPrice> converter = new SpecialPriceConverter();
            // resultDto is rebuilt from scratch here, and it remains empty, with a return of 0,
            // when the payload or its SpecialPrice array is null.
            resultDto = new List<UpdateResultDto<SpecialPrice>>();
            if (data != null && ((MTArchOneData)data).SpecialPrice != null)
            {
                Dictionary<string, DataWrapperDto<SpecialPrice>> uploadList = new Dictionary<string, DataWrapperDto<SpecialPrice>>();
                foreach (PRIRONOR.Common.Data.SpecialPrice record in ((MTArchOneData)data).SpecialPrice)
                {
                    DataWrapperDto<SpecialPrice> dateWrapperDto = converter.Convert(record);
                    
                    // The folder number and version override the converted values, and the
                    // creation and modification times both become version.
                    dateWrapperDto.Data.FolderNo = folderNo;

                    dateWrapperDto.Data.CDatetime = version;
                    dateWrapperDto.Data.MDatetime = version;
                    // Records are keyed by folder and special-price number. Folder 5 and SpNo 12
                    // give "5_12", and a later record with that key overwrites the earlier, so
                    // duplicates in one upload count once.
                    uploadList[string.Format("{0}_{1}", dateWrapperDto.Data.FolderNo, dateWrapperDto.Data.SpNo)] = dateWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.SpecialPrice>> keyValuePair in uploadList)
                {
                    UpdateResultDto<Landavio.Store.Domain.Entity.SpecialPrice> updateResultDto = new UpdateResultDto<Landavio.Store.Domain.Entity.SpecialPrice>();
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
            IDataConverter<Landavio.Store.Domain.Entity.SpecialPrice, PRIRONOR.Common.Data.SpecialPrice> converter = new SpecialPriceConverter();
            List<PRIRONOR.Common.Data.SpecialPrice> specialPriceList = new List<PRIRONOR.Common.Data.SpecialPrice>();
            // A null or empty list returns 0 and keeps the payload's current array; a non-empty
            // one replaces it entirely.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // An element that is not a domain SpecialPrice is passed to the converter as
                    // null.
                    PRIRONOR.Common.Data.SpecialPrice scale = converter.Convert(obj as Landavio.Store.Domain.Entity.SpecialPrice).Data;
                    specialPriceList.Add(scale);
                }
                ((MTArchOneData)data).SpecialPrice = specialPriceList.ToArray();
            }
            return specialPriceList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
