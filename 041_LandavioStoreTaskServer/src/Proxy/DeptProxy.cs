/*
 * Converts domain departments into the middleware's Department records and wraps them in a Data
 * object for AbstractGenericDataProxy. Besides number and name, it maps an optional traceability
 * flag and trace number. The reverse conversion returns a new entity without reading its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using log4net;
using Landavio.Store.Service;
using Spring.Context;
using Spring.Context.Support;
using System.Xml.Serialization;
using Data = PRIRONOR.Common.Data.Data;
using Landavio.Store.TaskServer.Dto;
using Department = PRIRONOR.Common.Data.Department;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class DeptProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.Dept>
    {
        protected override string MiddlewareTypeName
        {
            // Yields "Department". Note that the domain type is named Dept while the middleware
            // class is Department.
            get { return typeof(PRIRONOR.Common.Data.Department).Name; }
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(DeptProxy));

        protected override ILog Log
        {
            get { return DeptProxy.log; }
        }

        /// <summary>
        /// Produces one record per entity, in input order. An empty list gives an empty Department
        /// array.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.Dept> pList)
        {
            List<Department> deptList = new List<Department>();
            Department dept;

            foreach (Domain.Entity.Dept landavioDept in pList)
            {
                dept = new Department();
                dept.ID = landavioDept.DeptNo;
                dept.Name = landavioDept.DeptName;
                // An IsTraceable of 1 gives true and any other value gives false. When IsTraceable
                // is null, TraceablityFlag keeps its default.
                if (landavioDept.IsTraceable.HasValue)
                {
                    dept.TraceablityFlag = (landavioDept.IsTraceable.GetValueOrDefault() == 1) && landavioDept.IsTraceable.HasValue;
                }
                
                // A null or empty trace number leaves TraceInfoID at its default instead of
                // sending an empty string.
                if (!string.IsNullOrEmpty(landavioDept.TraceNo))
                {
                    dept.TraceInfoID = landavioDept.TraceNo;
                }

                deptList.Add(dept);
            }

            Data data = new PRIRONOR.Common.Data.Data();
            data.Department = deptList.ToArray();
            return data;
        }

        protected override Domain.Entity.Dept ConvertData(MTArchOneData p)
        {
            Domain.Entity.Dept dept = new Domain.Entity.Dept();

            return dept;
        }

        

        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> barcodeIdList, IList<Domain.Entity.Scale> scaleList)
        {
            return null;
        }
    }
}
