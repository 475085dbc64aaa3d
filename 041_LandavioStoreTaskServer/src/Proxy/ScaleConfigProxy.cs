/*
 * Maps scale configuration entries into the middleware's data payload for the generic proxy base
 * class. Each ScaleConfig becomes a ConfigValue whose Name is the entry's Id and whose Value is
 * its ConfigValue, and the resulting array is set on a new Data object.
 */
using System;
using System.Collections.Generic;
using log4net;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Dto;
using PRIRONOR.Common.Data;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class ScaleConfigProxy : AbstractGenericDataProxy<ScaleConfig>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleConfigProxy));

        /// <summary>
        /// Reports the ConfigValue type name, which matches the element type ConvertData puts into
        /// the payload.
        /// </summary>
        protected override string MiddlewareTypeName
        {
            get
            {
                return typeof(ConfigValue).Name;
            }
        }

        protected override ILog Log
        {
            get
            {
                return log;
            }
        }

        /// <summary>
        /// The output array keeps the input list's order, and an empty list gives an empty
        /// ConfigValue array rather than null.
        /// </summary>
        protected override Data ConvertData(IList<ScaleConfig> pList)
        {
            List<ConfigValue> nData = new List<ConfigValue>();
            ConfigValue config;
            foreach (ScaleConfig e in pList)
            {
                config = new ConfigValue
                {
                    Name = e.Id,
                    Value = e.ConfigValue
                };
                nData.Add(config);
            }
            Data result = new Data();
            ((MTArchOneData)result).ConfigValue = nData.ToArray();
            return result;
        }

        protected override ScaleConfig ConvertData(MTArchOneData p)
        {
            ScaleConfig config = new ScaleConfig();
            return config;
        }

        public ProxyResultDto Delete(Landavio.Store.Domain.Entity.Task t, IList<int> ScaleConfigIdList, IList<Scale> scaleList)
        {
            String taskSendResult = String.Empty;

            return null;
        }
    }
}
