/*
 * Converts PrivateTrace entities into middleware PrivateTraceInfo records wrapped in one Data
 * object. The reverse ConvertData returns a new, empty PrivateTrace and does not read its input.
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
    public class PrivateTraceProxy : AbstractGenericDataProxy<PrivateTrace>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PrivateTraceProxy));

        protected override string MiddlewareTypeName
        {
            get
            {
                return typeof(PRIRONOR.Common.Data.PrivateTraceInfo).Name;
            }
        }

        protected override log4net.ILog Log
        {
            get { return log; }
        }

        protected override Data ConvertData(IList<PrivateTrace> pList)
        {
            List<PrivateTraceInfo> _TraceinfoList = new List<PrivateTraceInfo>();
            foreach (PrivateTrace _trace in pList)
            {
                // Field names cross over here: TraceNo becomes the record ID, LotNo becomes
                // TraceText and ShortCode becomes TraceNo.
                PrivateTraceInfo _traceinfo = new PrivateTraceInfo();
                _traceinfo.ID = _trace.TraceNo;

                _traceinfo.TraceText = _trace.LotNo;
                _traceinfo.TraceNo = _trace.ShortCode;
                // Description is copied only when it is non-empty, and otherwise stays unset.
                if (!String.IsNullOrEmpty(_trace.Description))
                {
                    _traceinfo.Description = _trace.Description;
                }
                // The timestamp is written with the fixed pattern yyyy-MM-ddTHH:mm:ss, which has
                // no offset or fractional seconds. It stays unset when GenerateDatetime is null.
                if (_trace.GenerateDatetime != null)
                {
                    _traceinfo.CreationDate = _trace.GenerateDatetime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
                }
                _TraceinfoList.Add(_traceinfo);
            }
            Data _mtData = new Data();
            _mtData.PrivateTraceInfo = _TraceinfoList.ToArray();
            return _mtData;
        }

        /// <summary>
        /// Returns a default PrivateTrace whatever p contains.
        /// </summary>
        protected override PrivateTrace ConvertData(MTArchOneData p)
        {
            PrivateTrace _PrivateTrace = new PrivateTrace();
            return _PrivateTrace;
        }
        public ProxyResultDto Delete(Task t, IList<int> PrivateTraceIdList, IList<Scale> scaleList)
        {
            string _errorMessage = string.Empty;
            return null;
        }
    }
}
