/*
 * Converts domain PLU groups into middleware ItemGroup records for AbstractGenericDataProxy,
 * packing the whole batch into the ItemGroup array of one Data object. Optional fields are copied
 * only when present, so the middleware objects keep their defaults for anything the group lacks.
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
    public class ItemGroupProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.PluGroup>
    {
        protected override string MiddlewareTypeName
        {
            // Returns the short name "ItemGroup".
            get { return typeof(PRIRONOR.Common.Data.ItemGroup).Name; }
        }

        protected override SysILog Log
        {
            get { return log; }
        }

        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(ItemGroupProxy));

        protected override Data ConvertData(IList<Landavio.Store.Domain.Entity.PluGroup> pList)
        {
            List<PRIRONOR.Common.Data.ItemGroup> list = new List<PRIRONOR.Common.Data.ItemGroup>();
            foreach (Landavio.Store.Domain.Entity.PluGroup p in pList)
            {
                PRIRONOR.Common.Data.ItemGroup newP = new PRIRONOR.Common.Data.ItemGroup
                {
                    ID = p.GroupNo,
                    Name = p.GroupName,                    
                };
                // IsTraceable is a nullable number: 1 maps to true, and any other value, such as 0
                // or 2, maps to false. The Specified flag is raised only here, so a null
                // IsTraceable leaves both fields unset.
                if(p.IsTraceable != null)
                {                    
                    newP.TraceablityFlag = (p.IsTraceable.Value == 1?true:false);
                    newP.TraceablityFlagSpecified = true;
                }
                // Both null and empty trace numbers are skipped.
                if (!string.IsNullOrEmpty(p.TraceNo))
			    {
				    newP.TraceInfoID = p.TraceNo;
			    }
			    // The single tax rule number is wrapped in a one-element array; for example
			    // TaxRuleNo 4 becomes TaxRuleIDs {4}.
			    if (p.TaxRuleNo != null)
			    {
				    newP.TaxRuleIDs = new int[]{p.TaxRuleNo.Value};
			    }
                list.Add(newP);
            }

            PRIRONOR.Common.Data.Data d = new Data
            {
                ItemGroup = list.ToArray()
            };

            return d;
        }

        protected override Landavio.Store.Domain.Entity.PluGroup ConvertData(MTArchOneData p)
        {
            Landavio.Store.Domain.Entity.PluGroup data = new Landavio.Store.Domain.Entity.PluGroup();

            return data;
        }
           

        #region API
        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> ItemGroupIdList, IList<Domain.Entity.Scale> scaleList)
        {
            string ItemGroupIds = string.Empty;
            return null;
        }

        #endregion
    }
}
