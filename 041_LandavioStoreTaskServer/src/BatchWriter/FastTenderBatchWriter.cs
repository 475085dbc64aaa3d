/*
 * Converts fast-tender records between the MTArchOneData transfer object and FastTender entities.
 * The four-argument Convert fills resultDto so the base class's BatchCreate can insert them, and
 * the list Convert writes stored FastTender entities back into the transfer object.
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
    public class FastTenderBatchWriter : AbstractGenericBatchWriter<FastTender, PRIRONOR.Common.Data.FastTender>, IBatchWriter
    {
        public override int Convert(PRIRONOR.Common.Data.Data data, List<string> keyFieldList)
        {
            return 0;
        }

        #region IConverter
        public override int Convert(PRIRONOR.Common.Data.Data data, DateTime version, int folderNo, params object[] arg)
        {
            IDataConverter<FastTender, PRIRONOR.Common.Data.FastTender> converter = new FastTenderConverter();
            // Each call begins a new batch; a null data object or FastTender array means an empty
            // batch and a return of 0.
            resultDto = new List<UpdateResultDto<FastTender>>();

            if (data != null && ((PRIRONOR.Common.Data.MTArchOneData)data).FastTender != null)
            {
                Dictionary<string, DataWrapperDto<FastTender>> entityDict = new Dictionary<string, DataWrapperDto<FastTender>>();

                foreach (var dd in ((PRIRONOR.Common.Data.MTArchOneData)data).FastTender)
                {
                    DataWrapperDto<FastTender> wrapper = converter.Convert(dd);
                    // The caller's folder and version are applied to every tender, with the
                    // version used for both created and modified time.
                    wrapper.Data.FolderNo = folderNo;
                    wrapper.Data.CDatetime = version;
                    wrapper.Data.MDatetime = version;
                    // Tenders are unique by folder and TenderNo here; two records with TenderNo 2
                    // in folder 5 both key to "5_2", and the later overwrites the earlier.
                    entityDict[string.Format("{0}_{1}", wrapper.Data.FolderNo, wrapper.Data.TenderNo)] = wrapper;
                }

                foreach (KeyValuePair<string, DataWrapperDto<FastTender>> p in entityDict)
                {
                    UpdateResultDto<FastTender> dto = new UpdateResultDto<FastTender>()
                    {
                        Entity = p.Value.Data,
                        UpdateFields = p.Value.UpdateFields
                    };

                    resultDto.Add(dto);
                }
            }
            // Returns the number of distinct tenders left after that step.
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, PRIRONOR.Common.Data.Data data)
        {
            IDataConverter<FastTender, PRIRONOR.Common.Data.FastTender> converter = new FastTenderConverter();
            List<PRIRONOR.Common.Data.FastTender> drs = new List<PRIRONOR.Common.Data.FastTender>();
            // Only a non-empty list replaces the FastTender array on data; otherwise 0 is returned
            // and data is unchanged.
            if (list != null && list.Count > 0)
            {
                foreach (var dd in list)
                {
                    // Items are cast with as and converted with a null second argument, and the
                    // wrapper's Data is what gets collected.
                    PRIRONOR.Common.Data.FastTender d = converter.Convert(dd as FastTender, null).Data;
                    drs.Add(d);
                }
                ((PRIRONOR.Common.Data.MTArchOneData)data).FastTender = drs.ToArray<PRIRONOR.Common.Data.FastTender>();
            }
            return drs.Count;
        }
        #endregion


        public override void GetKeyList()
        {
        }
    }
}
