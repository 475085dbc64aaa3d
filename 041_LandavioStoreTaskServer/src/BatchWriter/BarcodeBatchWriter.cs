/*
 * Converts barcode records between the MTArchOneData transfer object and Barcode entities. The
 * four-argument Convert prepares resultDto for the base class's BatchCreate, and the list Convert
 * writes stored entities back into a transfer object.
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
    public class BarcodeBatchWriter : AbstractGenericBatchWriter<Barcode, PRIRONOR.Common.Data.Barcode>, IBatchWriter
    {
        public override int Convert(PRIRONOR.Common.Data.Data data, List<string> keyFieldList)
        {
            return 0;
        }

        #region IConverter
        public override int Convert(PRIRONOR.Common.Data.Data data, DateTime version, int folderNo, params object[] arg)
        {
            IDataConverter<Barcode, PRIRONOR.Common.Data.Barcode> converter = new BarcodeConverter();
            // Each call starts a fresh batch; a null data object or Barcode array yields an empty
            // list and a return of 0.
            resultDto = new List<UpdateResultDto<Barcode>>();
            Dictionary<string, DataWrapperDto<Barcode>> entityDict = new Dictionary<string, DataWrapperDto<Barcode>>();

            if (data != null && ((PRIRONOR.Common.Data.MTArchOneData)data).Barcode != null)
            {
                foreach (var dd in ((PRIRONOR.Common.Data.MTArchOneData)data).Barcode)
                {
                    DataWrapperDto<Barcode> wrapper = converter.Convert(dd);
                    // Folder and version come from the caller, and the version is stamped as both
                    // the creation and the modification time.
                    wrapper.Data.FolderNo = folderNo;
                    wrapper.Data.CDatetime = version;
                    wrapper.Data.MDatetime = version;
                    // The key is folder plus BarcodeNo, so duplicates collapse to the last one
                    // seen: records for BarcodeNo 12 and 12 in folder 4 share "4_12".
                    entityDict[string.Format("{0}_{1}", wrapper.Data.FolderNo, wrapper.Data.BarcodeNo)] = wrapper;
                }

                foreach (KeyValuePair<string, DataWrapperDto<Barcode>> p in entityDict)
                {
                    UpdateResultDto<Barcode> dto = new UpdateResultDto<Barcode>()
                    {
                        Entity = p.Value.Data,
                        UpdateFields = p.Value.UpdateFields
                    };

                    resultDto.Add(dto);
                }
            }
            // Reports distinct barcodes, which may be fewer than the records received.
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, PRIRONOR.Common.Data.Data data)
        {
            IDataConverter<Barcode, PRIRONOR.Common.Data.Barcode> converter = new BarcodeConverter();
            List<PRIRONOR.Common.Data.Barcode> drs = new List<PRIRONOR.Common.Data.Barcode>();
            // Only a non-empty list replaces the Barcode array on data; otherwise that array is
            // left as it was and 0 is returned.
            if (list != null && list.Count > 0)
            {
                foreach (var dd in list)
                {
                    // Items are cast with as and converted with a null second argument, and only
                    // the Data part of the returned wrapper is kept.
                    PRIRONOR.Common.Data.Barcode d = converter.Convert(dd as Barcode, null).Data;
                    drs.Add(d);
                }
                ((PRIRONOR.Common.Data.MTArchOneData)data).Barcode = drs.ToArray<PRIRONOR.Common.Data.Barcode>();
            }
            return drs.Count;
        }
        #endregion


        public override void GetKeyList()
        {
        }
    }
}
