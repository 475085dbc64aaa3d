/*
 * Converts PublicTrace entities into middleware PublicTraceInfo records wrapped in one Data
 * object. The reverse ConvertData returns a new, empty PublicTrace without reading its input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using Landavio.Store.Common;
using Landavio.Store.TaskServer.Dto;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class PublicTraceProxy : AbstractGenericDataProxy<PublicTrace>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PublicTraceProxy));

        protected override string MiddlewareTypeName
        {
            get
            {
                return typeof(PRIRONOR.Common.Data.PublicTraceInfo).Name;
            }
        }

        protected override log4net.ILog Log
        {
            get { return log; }
        }

        protected override Data ConvertData(IList<PublicTrace> pList)
        {
            List<PublicTraceInfo> _TraceinfoList = new List<PublicTraceInfo>();
            foreach (PublicTrace _trace in pList)
            {
                PublicTraceInfo _traceinfo = new PublicTraceInfo();
                // ShortCode becomes TraceNo and LotNo becomes TraceText. Unlike the private trace
                // mapping, no record ID is set.
                _traceinfo.TraceNo = _trace.ShortCode;

                _traceinfo.TraceText = _trace.LotNo;
                // Description is copied as-is, including null or empty values.
                _traceinfo.Description = _trace.Description;
                // The creation date uses the same yyyy-MM-ddTHH:mm:ss pattern and stays unset when
                // GenerateDatetime is null.
                if (_trace.GenerateDatetime != null)
                {
                    _traceinfo.CreationDate = _trace.GenerateDatetime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
                }
                _TraceinfoList.Add(_traceinfo);
            }
            Data _mtData = new Data();
            _mtData.PublicTraceInfo = _TraceinfoList.ToArray();
            return _mtData;
        }

        /// <summary>
        /// Returns a default PublicTrace whatever p contains.
        /// </summary>
        protected override PublicTrace ConvertData(MTArchOneData p)
        {
            PublicTrace _PublicTrace = new PublicTrace();
            return _PublicTrace;
        }
        public ProxyResultDto Delete(Task t, IList<int> PublicTraceIdList, IList<Scale> scaleList)
        {
            string _errorMessage = string.Empty;
            return null;
        }
    }
}
