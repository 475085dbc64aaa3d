/*
 * Converts category records between the MTArchOneData transfer object and Category entities.
 * Loading resultDto through the four-argument Convert prepares the base class's BatchCreate, while
 * the list Convert rebuilds the transfer object's Category array from entities.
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
    public class CategoryBatchWriter : AbstractGenericBatchWriter<Category, PRIRONOR.Common.Data.Category>, IBatchWriter
    {
        public override int Convert(PRIRONOR.Common.Data.Data data, List<string> keyFieldList)
        {
            return 0;
        }

        #region IConverter
        public override int Convert(PRIRONOR.Common.Data.Data data, DateTime version, int folderNo, params object[] arg)
        {
            IDataConverter<Category, PRIRONOR.Common.Data.Category> converter = new CategoryConverter();

            // The previous batch is discarded on every call; missing data or a missing Category
            // array results in an empty batch and 0.
            resultDto = new List<UpdateResultDto<Category>>();

            if (data != null && ((PRIRONOR.Common.Data.MTArchOneData)data).Category != null)
            {
                Dictionary<string, DataWrapperDto<Category>> entityDict = new Dictionary<string, DataWrapperDto<Category>>();

                foreach (var dd in ((PRIRONOR.Common.Data.MTArchOneData)data).Category)
                {
                    DataWrapperDto<Category> wrapper = converter.Convert(dd);
                    // The caller's folder and version override the source values, with the version
                    // used for both timestamps.
                    wrapper.Data.FolderNo = folderNo;
                    wrapper.Data.CDatetime = version;
                    wrapper.Data.MDatetime = version;
                    // Categories are deduplicated on folder and CategoryNo: if CategoryNo 5
                    // appears twice for folder 2, both map to "2_5" and the second one is kept.
                    entityDict[string.Format("{0}_{1}", wrapper.Data.FolderNo, wrapper.Data.CategoryNo)] = wrapper;
                }

                foreach (KeyValuePair<string, DataWrapperDto<Category>> p in entityDict)
                {
                    UpdateResultDto<Category> dto = new UpdateResultDto<Category>()
                    {
                        Entity = p.Value.Data,
                        UpdateFields = p.Value.UpdateFields
                    };

                    resultDto.Add(dto);
                }
            }
            // The returned figure counts unique categories, not the input records.
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, PRIRONOR.Common.Data.Data data)
        {
            IDataConverter<Category, PRIRONOR.Common.Data.Category> converter = new CategoryConverter();
            List<PRIRONOR.Common.Data.Category> drs = new List<PRIRONOR.Common.Data.Category>();
            // When the list is null or empty, nothing is written to data and 0 is returned.
            if (list != null && list.Count > 0)
            {
                foreach (var dd in list)
                {
                    // Each entity is converted back with a null second argument, and only the
                    // wrapper's Data is added.
                    PRIRONOR.Common.Data.Category d = converter.Convert(dd as Category, null).Data;
                    drs.Add(d);
                }
                ((PRIRONOR.Common.Data.MTArchOneData)data).Category = drs.ToArray<PRIRONOR.Common.Data.Category>();
            }
            return drs.Count;
        }
        #endregion


        public override void GetKeyList()
        {
        }
    }
}
