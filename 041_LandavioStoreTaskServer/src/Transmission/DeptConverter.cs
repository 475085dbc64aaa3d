/*
 * Maps departments between the domain entity and the PRIRONOR wire department, including their
 * traceability settings. Outbound, number and name are always sent, and the traceability values
 * only when requested. Inbound, missing values fall back to traceable and an empty trace number,
 * and only supplied values are named in UpdateFields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using Landavio.Store.Service;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Proxy;
using log4net;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.TaskServer.Transmission
{
    public class DeptConverter : IDataConverter<Dept, PRIRONOR.Common.Data.Department>
    {
        #region IDataConverter<Dept,PRIRONOR.Common.Data.Department> Members

        public DataWrapperDto<PRIRONOR.Common.Data.Department> Convert(Dept p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.Department> wp = new DataWrapperDto<PRIRONOR.Common.Data.Department>();
            PRIRONOR.Common.Data.Department d = new PRIRONOR.Common.Data.Department();

            d.ID = p.DeptNo;
            d.Name = p.DeptName;

            if (fields == null || fields.Contains("IsTraceable"))
            {
                // Traceable when the stored flag is 1 or absent; 0 or any other value sends false,
                // e.g. 2 gives false. The Specified flag is set alongside so the serializer emits
                // the value.
                d.TraceablityFlag = (p.IsTraceable == 1 || !p.IsTraceable.HasValue) ? true : false;
                d.TraceablityFlagSpecified = true;
            }

            if (fields == null || fields.Contains("TraceNo"))
            {
                d.TraceInfoID = (!string.IsNullOrEmpty(p.TraceNo)) ? p.TraceNo : string.Empty;
            }

            wp.Data = d;

            return wp;
        }

        public DataWrapperDto<Dept> Convert(PRIRONOR.Common.Data.Department p)
        {
            List<string> updField = new List<string>();
            // dept_no is always marked, as the number is copied unconditionally.
            updField.Add("dept_no");
            DataWrapperDto<Dept> wp = new DataWrapperDto<Dept>();

            Dept entity = new Dept();
            entity.Zone = new Zone() { Id = CommonMethods.DefaultStoreID };

            entity.DeptNo = p.ID;
            entity.Creator = CurrentUser.Id;
            entity.CDatetime = DateTime.Now;
            entity.CLocation = 0;
            entity.MDatetime = DateTime.Now;

            if (!string.IsNullOrEmpty(p.Name))
            {
                entity.DeptName = p.Name;
                updField.Add("dept_name");
            }
            else
            {
                entity.DeptName = string.Empty;
            }

            // A present flag becomes 1 or 0 and marks is_traceable. An absent one defaults to 1,
            // matching the outbound rule that a missing value means traceable.
            if (p.TraceablityFlag != null)
            {
                entity.IsTraceable = (p.TraceablityFlag == true) ? (short)1 : (short)0;
                updField.Add("is_traceable");
            }
            else
            {
                entity.IsTraceable = 1;
            }

            // The trace number is copied and marked only when non-empty; otherwise string.Empty is
            // stored unmarked.
            if (!string.IsNullOrEmpty(p.TraceInfoID))
            {
                entity.TraceNo = p.TraceInfoID;
                updField.Add("trace_no");
            }
            else
            {
                entity.TraceNo = string.Empty;
            }

            wp.Data = entity;
            wp.UpdateFields = updField;

            return wp;
        }

        #endregion
    }
}
