using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Proxy;
using log4net;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization;
using Discount = Landavio.Store.Domain.Entity.Discount;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// Note: this interface is currently obsolete, since it is replaced by the 3.x version with ITransmitter!
    /// IGenericTaskRunner retrieves and sends a list of objects.
    /// </summary>
    [Obsolete]
    public class TimeTaskRunner : AbstractGenericTaskRunner<string>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TimeTaskRunner));

        protected override ILog Log { get { return log; } }
        /// <summary>
        /// A new proxy is created on every access, so no proxy state carries over between calls.
        /// </summary>
        protected override IDataProxy<string> Proxy { get { return new TimeProxy(); } }

        #region IDataProxy method overrides

        /// <summary>
        /// Loads the data from the database to send to the data-receiver client
        /// </summary>
        protected override IList<string> GetDataListToSend(TransExec exec, Domain.Filter.IDataFilter filter)
        {
            IList<string> list = new List<string>();
            // An empty ContentData is sent as the single value "true". Otherwise the stored string
            // is sent unchanged, so the list always holds exactly one item.
            if (string.IsNullOrEmpty(exec.TaskTrans.ContentData))
            {
                list.Add("true");
            }
            else
            {
                list.Add(exec.TaskTrans.ContentData);
            }
            return list;
        }

        /// <summary>
        /// Retrieval yields nothing for time data. The received archive data is ignored and an
        /// empty list is returned.
        /// </summary>
        protected override IList<string> RetrieveDataList(IList<MTArchOneData> Data)
        {
            IList<string> list = new List<string>();
            return list;
        }

        #endregion IDataProxy method overrides
    }


    /// <summary>
    /// Note: this interface is currently obsolete, since it is replaced by the 3.x version with ITransmitter!
    /// IGenericTaskRunner retrieves and sends a list of objects.
    /// </summary>
    [Obsolete]
    public class DiscountTaskRunner : AbstractGenericTaskRunner<Discount>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DiscountTaskRunner));

        /// <summary>
        /// Spring IoC will inject the proper instance.
        /// </summary>
        public Service.IDiscountService DiscountService { get; set; }

        protected override ILog Log { get { return log; } }
        protected override IDataProxy<Discount> Proxy { get { return new DiscountProxy(); } }

        #region IDataProxy method overrides

        /// <summary>
        /// Loads the data from the database to send to the data-receiver client
        /// </summary>
        protected override IList<Discount> GetDataListToSend(TransExec exec, Domain.Filter.IDataFilter filter)
        {
            // The null second argument is passed straight to the service. The loaded rows are
            // whatever the task's filter selects.
            IList<Discount> discounts = DiscountService.List(filter, null);
            return discounts;
        }

        /// <summary>
        /// Received discount data is never mapped back, so a retrieve always produces an empty
        /// list.
        /// </summary>
        protected override IList<Discount> RetrieveDataList(IList<MTArchOneData> Data)
        {
            IList<Discount> list = new List<Discount>();
            return list;
        }

        #endregion IDataProxy method overrides
    }


    /// <summary>
    /// Note: this interface is currently obsolete, since it is replaced by the 3.x version with ITransmitter!
    /// IGenericTaskRunner retrieves and sends a list of objects.
    /// </summary>
    [Obsolete]
    public class TraceabilityTaskRunner : AbstractGenericTaskRunner<PrivateTrace>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TraceabilityTaskRunner));

        /// <summary>
        /// Spring IoC will inject the proper instance.
        /// </summary>
        public Service.IPrivateTraceService PrivateTraceService { get; set; }

        protected override ILog Log { get { return log; } }
        protected override IDataProxy<PrivateTrace> Proxy { get { return new PrivateTraceProxy(); } }

        #region IDataProxy method overrides

        /// <summary>
        /// Loads the data from the database to send to the data-receiver client
        /// </summary>
        protected override IList<PrivateTrace> GetDataListToSend(TransExec exec, Domain.Filter.IDataFilter filter)
        {
            // Trace rows come only from the injected service, so PrivateTraceService must be set
            // before a send runs.
            IList<PrivateTrace> objs = PrivateTraceService.List(filter, null);
            return objs;
        }

        /// <summary>
        /// Retrieval of trace data returns an empty list no matter what archive data arrives.
        /// </summary>
        protected override IList<PrivateTrace> RetrieveDataList(IList<MTArchOneData> Data)
        {
            IList<PrivateTrace> list = new List<PrivateTrace>();
            return list;
        }

        #endregion IDataProxy method overrides
    }
}
