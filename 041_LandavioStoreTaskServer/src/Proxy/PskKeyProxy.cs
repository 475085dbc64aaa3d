/*
 * Supplies AbstractGenericDataProxy with PSK keyboard handling, naming PresetDefinition as the
 * middleware type and wrapping the converted list into a Data object's PresetDefinition array.
 * Like its sibling proxies, it exposes its class logger through the Log override.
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
    public class PskKeyProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.PskKeyboard>
    {
        protected override string MiddlewareTypeName
        {
            // Returns the short name "PresetDefinition" rather than the domain class name
            // PskKeyboard.
            get { return typeof(PRIRONOR.Common.Data.PresetDefinition).Name; }
        }

        protected override SysILog Log
        {
            get { return log; }
        }

        /// <summary>
        /// One static logger per proxy class keeps log output tagged with PskKeyProxy.
        /// </summary>
        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(PskKeyProxy));

        protected override Data ConvertData(IList<Landavio.Store.Domain.Entity.PskKeyboard> pList)
        {
            List<PRIRONOR.Common.Data.PresetDefinition> list = new List<PRIRONOR.Common.Data.PresetDefinition>();
            foreach (Landavio.Store.Domain.Entity.PskKeyboard p in pList)
            {
                
            }

            // The list is turned into an array because the Data payload carries one typed array
            // per record kind, as the other proxies also fill.
            PRIRONOR.Common.Data.Data d = new Data
            {
                PresetDefinition = list.ToArray()
            };
            return d;
        }

        protected override Landavio.Store.Domain.Entity.PskKeyboard ConvertData(MTArchOneData p)
        {
            Landavio.Store.Domain.Entity.PskKeyboard data = new Landavio.Store.Domain.Entity.PskKeyboard();

            return data;
        }
               

        #region API
        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> PskKeyIdList, IList<Domain.Entity.Scale> scaleList)
        {
            string PskKeyIds = string.Empty;
            return null;
        }

        #endregion
    }
}
