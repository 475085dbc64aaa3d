/*
 * Plugs barcodes into the generic task runner by supplying a class-wide logger, a barcode proxy,
 * and the list of barcodes to send, read through the barcode service.
 */
using System;
using System.Collections.Generic;
using log4net;
using Landavio.Store.TaskServer.Proxy;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using PRIRONOR.Common.Data;
using Landavio.Store.Service;
using Barcode = Landavio.Store.Domain.Entity.Barcode;

namespace Landavio.Store.TaskServer.Transmission
{
    [Obsolete]
    public class BarcodeTaskRunner : AbstractGenericTaskRunner<Barcode>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(BarcodeTaskRunner));

        /// <summary>
        /// Must be assigned before GetDataListToSend runs, since that method calls it directly.
        /// </summary>
        public IBarcodeService BarcodeService
        {
            get;
            set;
        }

        protected override ILog Log
        {
            get { return log; }
        }

        protected override IDataProxy<Barcode> Proxy
        {
            // Each read creates a new proxy instance.
            get { return new BarcodeProxy(); }
        }


        protected override IList<Barcode> GetDataListToSend(TransExec exec, IDataFilter filter)
        {
            // Lists barcodes matching the filter. The exec argument is not used here, and null is
            // passed as the service's second argument.
            IList<Barcode> entities = BarcodeService.List(filter, null);

            return entities;
        }

        protected override IList<Barcode> RetrieveDataList(IList<MTArchOneData> Data)
        {
            throw new NotImplementedException();
        }
    }
}
