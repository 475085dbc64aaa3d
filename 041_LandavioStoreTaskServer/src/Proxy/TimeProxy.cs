/*
 * Builds device-time records for AbstractGenericDataProxy, where each input string is either the
 * literal "true", which sets AdjustTime, or a time text sent as-is in DeviceTime1. All records go
 * into the DeviceTime array of one Data object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Dto;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using SysILog = log4net.ILog;
using SysLog4NetLog = log4net.LogManager;

namespace Landavio.Store.TaskServer.Proxy
{
	[Obsolete]
    public class TimeProxy : AbstractGenericDataProxy<string>
    {
        protected override string MiddlewareTypeName
        {
            get { return typeof(PRIRONOR.Common.Data.DeviceTime).Name; }
        }

        protected override SysILog Log
        {
            get { return log; }
        }

        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(TimeProxy));
        
        protected override Data ConvertData(IList<string> pList)
        {
            List<PRIRONOR.Common.Data.DeviceTime> list = new List<PRIRONOR.Common.Data.DeviceTime>();
            foreach (string p in pList)
            {
                PRIRONOR.Common.Data.DeviceTime newP = new DeviceTime();
                // The match is exact and case-sensitive, so "True" or " true" falls into the else
                // branch and is sent as a time value.
                if (p == "true")
                {
                    newP.AdjustTime = true;
                }
                else
                {
                    newP.AdjustTime = false;
                    // The string is passed through without parsing, so its format must already
                    // suit the device; a null entry gives a record with no time.
                    newP.DeviceTime1 = p;
                }
                
                list.Add(newP);
            }
            PRIRONOR.Common.Data.Data d = new Data
            {
                DeviceTime = list.ToArray()
            };
            return d;
        }

        protected override string ConvertData(MTArchOneData p)
        {
            return null;
        }
    }
}
