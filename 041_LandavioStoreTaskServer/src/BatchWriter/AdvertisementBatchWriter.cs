/*
 * Converts advertisement records between the MTArchOneData transfer object and Advertisement
 * entities for the shared batch-write flow. The four-argument Convert loads resultDto, ready for
 * BatchCreate, and the list Convert fills the transfer object from stored entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.TaskServer.Transmission;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class AdvertisementBatchWriter : AbstractGenericBatchWriter<Advertisement, PRIRONOR.Common.Data.Advertisement>, IBatchWriter
    {
        public override int Convert(PRIRONOR.Common.Data.Data data, List<string> keyFieldList)
        {
            return 0;
        }

        #region IConverter
        public override int Convert(PRIRONOR.Common.Data.Data data, DateTime version, int folderNo, params object[] arg)
        {
            IDataConverter<Advertisement, PRIRONOR.Common.Data.Advertisement> converter = new AdvertisementConverter();
            // A new list replaces the previous batch, so null data or a null Advertisement array
            // leaves resultDto empty and returns 0.
            resultDto = new List<UpdateResultDto<Advertisement>>();

            if (data != null && ((PRIRONOR.Common.Data.MTArchOneData)data).Advertisement != null)
            {
                Dictionary<string, DataWrapperDto<Advertisement>> entityDict = new Dictionary<string, DataWrapperDto<Advertisement>>();

                foreach (var dd in ((PRIRONOR.Common.Data.MTArchOneData)data).Advertisement)
                {
                    DataWrapperDto<Advertisement> wrapper = converter.Convert(dd);
                    // Every entity gets the caller's folder and the same version as both its
                    // created and modified time, whatever the source record held.
                    wrapper.Data.FolderNo = folderNo;
                    wrapper.Data.CDatetime = version;
                    wrapper.Data.MDatetime = version;
                    // With one folderNo per call the key varies only by AdvNo: two records with
                    // AdvNo 7 in folder 3 both map to "3_7", and the later one replaces the
                    // earlier.
                    entityDict[string.Format("{0}_{1}", wrapper.Data.FolderNo, wrapper.Data.AdvNo)] = wrapper;
                }

                foreach (KeyValuePair<string, DataWrapperDto<Advertisement>> p in entityDict)
                {
                    UpdateResultDto<Advertisement> dto = new UpdateResultDto<Advertisement>()
                    {
                        Entity = p.Value.Data,
                        UpdateFields = p.Value.UpdateFields
                    };

                    resultDto.Add(dto);
                }
            }
            // The count is of distinct keys, so it can be smaller than the input array.
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, PRIRONOR.Common.Data.Data data)
        {
            IDataConverter<Advertisement, PRIRONOR.Common.Data.Advertisement> converter = new AdvertisementConverter();
            List<PRIRONOR.Common.Data.Advertisement> drs = new List<PRIRONOR.Common.Data.Advertisement>();
            // An empty or null list returns 0 and leaves the Advertisement array already on data
            // unchanged.
            if (list != null && list.Count > 0)
            {
                foreach (var dd in list)
                {
                    PRIRONOR.Common.Data.Advertisement d = converter.Convert(dd as Advertisement, null).Data;
                    drs.Add(d);
                }
                ((PRIRONOR.Common.Data.MTArchOneData)data).Advertisement = drs.ToArray<PRIRONOR.Common.Data.Advertisement>();
            }
            return drs.Count;
        }
        #endregion


        public override void GetKeyList()
        {
        }
    }
}
