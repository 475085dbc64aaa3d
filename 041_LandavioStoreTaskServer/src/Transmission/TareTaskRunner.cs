/*
 * Marked obsolete, this runner plugs Tare records into AbstractGenericTaskRunner by supplying its
 * logger, a proxy and the list of records to send; the alias keeps Tare pointing at the domain
 * entity.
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
using Tare = Landavio.Store.Domain.Entity.Tare;

namespace Landavio.Store.TaskServer.Transmission
{
    [Obsolete]
    public class TareTaskRunner : AbstractGenericTaskRunner<Domain.Entity.Tare>
    {
        public ITareService TareService { get; set; }
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(TareTaskRunner));

        protected override ILog Log
        {
            get { return log; }
        }

        protected override IDataProxy<Tare> Proxy
        {
            // A fresh TareProxy is built on each access, so none is shared between calls.
            get { return new TareProxy(); }
        }

        protected override IList<Tare> GetDataListToSend(TransExec exec, IDataFilter filter)
        {
            // TareService.List gets the caller's filter and null as its second argument.
            var retval = TareService.List(
                filter,
                null);
            return retval;
        }

    }
}
