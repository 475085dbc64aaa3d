/*
 * Marked obsolete, this runner plugs PublicTrace records into AbstractGenericTaskRunner by
 * supplying its logger, a proxy and the list of records to send.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using log4net;
using Landavio.Store.Common;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Desktop.Common;
using System.Security.Cryptography;
using Landavio.Store.TaskServer.Proxy;

namespace Landavio.Store.TaskServer.Transmission
{
    [Obsolete]
    public class PublicTraceabilityTaskRunner : AbstractGenericTaskRunner<Domain.Entity.PublicTrace>
    {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(PublicTraceabilityTaskRunner));

        public IPublicTraceService PublicTraceService { get; set; }

        protected override ILog Log
        {
            get { return log; }
        }

        protected override IDataProxy<PublicTrace> Proxy
        {
            // Builds a new PublicTraceProxy on every access, so no proxy state carries over
            // between uses.
            get { return new PublicTraceProxy(); }
        }           

        protected override IList<PublicTrace> GetDataListToSend(TransExec exec, IDataFilter filter)
        {
            // Records come straight from PublicTraceService.List with the caller's filter and null
            // as its second argument.
            var retval = PublicTraceService.List(
                filter,
                null
               );
            return retval;
        }
    }
}
