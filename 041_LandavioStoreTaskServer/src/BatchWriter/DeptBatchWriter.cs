/*
 * Converts department records between the MTArchOneData transfer object and Dept entities. The
 * four-argument Convert fills resultDto for the base class's BatchCreate, and the list Convert
 * turns stored Dept entities back into the transfer object's Department array.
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
    public class DeptBatchWriter : AbstractGenericBatchWriter<Dept, PRIRONOR.Common.Data.Department>, IBatchWriter
    {
        public override int Convert(PRIRONOR.Common.Data.Data data, List<string> keyFieldList)
        {
            return 0;
        }

        #region IConverter
        public override int Convert(PRIRONOR.Common.Data.Data data, DateTime version, int folderNo, params object[] arg)
        {
            IDataConverter<Dept, PRIRONOR.Common.Data.Department> converter = new DeptConverter();
            // A fresh batch on every call; a null data object or Department array gives an empty
            // batch and 0.
            resultDto = new List<UpdateResultDto<Dept>>();

            if (data != null && ((PRIRONOR.Common.Data.MTArchOneData)data).Department != null)
            {
                Dictionary<string, DataWrapperDto<Dept>> entityDict = new Dictionary<string, DataWrapperDto<Dept>>();

                foreach (var dd in ((PRIRONOR.Common.Data.MTArchOneData)data).Department)
                {
                    DataWrapperDto<Dept> wrapper = converter.Convert(dd);
                    // Folder and version are taken from the caller, and the version is set as both
                    // timestamps.
                    wrapper.Data.FolderNo = folderNo;
                    wrapper.Data.CDatetime = version;
                    wrapper.Data.MDatetime = version;
                    // Departments collapse on folder and DeptNo, so DeptNo 9 twice in folder 6
                    // becomes one "6_9" entry holding the later record.
                    entityDict[string.Format("{0}_{1}", wrapper.Data.FolderNo, wrapper.Data.DeptNo)] = wrapper;
                }

                foreach (KeyValuePair<string, DataWrapperDto<Dept>> p in entityDict)
                {
                    UpdateResultDto<Dept> dto = new UpdateResultDto<Dept>()
                    {
                        Entity = p.Value.Data,
                        UpdateFields = p.Value.UpdateFields
                    };

                    resultDto.Add(dto);
                }
            }
            // Counts distinct departments, so it can be below the input size.
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, PRIRONOR.Common.Data.Data data)
        {
            IDataConverter<Dept, PRIRONOR.Common.Data.Department> converter = new DeptConverter();
            List<PRIRONOR.Common.Data.Department> drs = new List<PRIRONOR.Common.Data.Department>();
            // A null or empty list leaves the Department array on data untouched and returns 0.
            if (list != null && list.Count > 0)
            {
                foreach (var dd in list)
                {
                    // Each Dept is converted back with a null second argument, and only its Data
                    // is used.
                    PRIRONOR.Common.Data.Department d = converter.Convert(dd as Dept, null).Data;
                    drs.Add(d);
                }
                ((PRIRONOR.Common.Data.MTArchOneData)data).Department = drs.ToArray<PRIRONOR.Common.Data.Department>();
            }
            return drs.Count;
        }
        #endregion


        public override void GetKeyList()
        {
        }
    }
}
