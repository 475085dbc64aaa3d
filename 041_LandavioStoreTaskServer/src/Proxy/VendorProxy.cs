/*
 * Converts domain vendors into middleware User records for AbstractGenericDataProxy, packing the
 * batch into a single Data object's User array. Vendors therefore reach the middleware as users,
 * with number, name, password text and access domains.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Dto;
using PRIRONOR.Common.Data;
using SysILog = log4net.ILog;
using SysLog4NetLog = log4net.LogManager;

namespace Landavio.Store.TaskServer.Proxy
{
	[Obsolete]
    public class VendorProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.Vendor>
    {
        protected override string MiddlewareTypeName
        {
            // Returns the short name "User", matching the records ConvertData builds, rather than
            // a vendor type name.
            get { return typeof(PRIRONOR.Common.Data.User).Name; }
        }

        protected override SysILog Log
        {
            get { return log; }
        }

        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(VendorProxy));

        /// <summary>
        /// A null pList throws in the foreach; an empty one gives an empty User array.
        /// </summary>
        protected override Data ConvertData(IList<Landavio.Store.Domain.Entity.Vendor> pList)
        {
            List<PRIRONOR.Common.Data.User> list = new List<PRIRONOR.Common.Data.User>();
            foreach (Landavio.Store.Domain.Entity.Vendor p in pList)
            {
                PRIRONOR.Common.Data.User newP = new PRIRONOR.Common.Data.User
                {
                    ID = p.VendorNo,
                    Name = p.VendorName,
                };
                // The password is sent as the text of VendorPwd.ToString(), and only when a value
                // is present.
                if (p.VendorPwd != null)
                {
                    newP.Password = p.VendorPwd.ToString();
                }
                // AccessDomains is left unset when the vendor has no access domain.
                if(p.AccessDomain != null)
                {
                    newP.AccessDomains = p.AccessDomain;                    
                }             
                list.Add(newP);
            }

            PRIRONOR.Common.Data.Data d = new Data
            {
                User = list.ToArray()
            };
            return d;
        }

        protected override Landavio.Store.Domain.Entity.Vendor ConvertData(MTArchOneData p)
        {
            Landavio.Store.Domain.Entity.Vendor data = new Landavio.Store.Domain.Entity.Vendor();

            return data;
        }

        #region API
        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> VendorIdList, IList<Domain.Entity.Scale> scaleList)
        {
            string VendorIds = string.Empty;
            return null;
        }

        #endregion
    }
}
