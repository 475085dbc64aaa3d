/*
 * Converts discount records between the MTArchOneData transfer object and Discount entities. The
 * four-argument Convert stages resultDto for the base class's BatchCreate, and the list Convert
 * rebuilds the transfer object's Discount array from stored entities.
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
    public class DiscountBatchWriter : AbstractGenericBatchWriter<Discount, PRIRONOR.Common.Data.Discount>, IBatchWriter
    {
        public override int Convert(PRIRONOR.Common.Data.Data data, List<string> keyFieldList)
        {
            return 0;
        }

        #region IConverter
        public override int Convert(PRIRONOR.Common.Data.Data data, DateTime version, int folderNo, params object[] arg)
        {
            IDataConverter<Discount, PRIRONOR.Common.Data.Discount> converter = new DiscountConverter();
            // Any earlier batch is replaced; a null data object or Discount array leaves resultDto
            // empty and 0 is returned.
            resultDto = new List<UpdateResultDto<Discount>>();

            if (data != null && ((PRIRONOR.Common.Data.MTArchOneData)data).Discount != null)
            {
                Dictionary<string, DataWrapperDto<Discount>> entityDict = new Dictionary<string, DataWrapperDto<Discount>>();

                foreach (var dd in ((PRIRONOR.Common.Data.MTArchOneData)data).Discount)
                {
                    DataWrapperDto<Discount> wrapper = converter.Convert(dd);
                    // Every discount takes the caller's folder, and the version serves as both its
                    // creation and modification time.
                    wrapper.Data.FolderNo = folderNo;
                    wrapper.Data.CDatetime = version;
                    wrapper.Data.MDatetime = version;
                    // Duplicates on folder and DiscountNo keep only the last record: DiscountNo 15
                    // twice in folder 8 yields a single "8_15" entry.
                    entityDict[string.Format("{0}_{1}", wrapper.Data.FolderNo, wrapper.Data.DiscountNo)] = wrapper;
                }

                foreach (KeyValuePair<string, DataWrapperDto<Discount>> p in entityDict)
                {
                    UpdateResultDto<Discount> dto = new UpdateResultDto<Discount>()
                    {
                        Entity = p.Value.Data,
                        UpdateFields = p.Value.UpdateFields
                    };

                    resultDto.Add(dto);
                }
            }
            // The result counts unique discounts rather than input records.
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, PRIRONOR.Common.Data.Data data)
        {
            IDataConverter<Discount, PRIRONOR.Common.Data.Discount> converter = new DiscountConverter();
            List<PRIRONOR.Common.Data.Discount> drs = new List<PRIRONOR.Common.Data.Discount>();
            // Nothing is assigned to data when the list is null or empty, so its Discount array
            // stays as it was.
            if (list != null && list.Count > 0)
            {
                foreach (var dd in list)
                {
                    // Conversion back passes null as the second argument and keeps only the
                    // resulting Data.
                    PRIRONOR.Common.Data.Discount d = converter.Convert(dd as Discount, null).Data;
                    drs.Add(d);
                }
                ((PRIRONOR.Common.Data.MTArchOneData)data).Discount = drs.ToArray<PRIRONOR.Common.Data.Discount>();
            }
            return drs.Count;
        }
        #endregion


        public override void GetKeyList()
        {
        }
    }
}
