/*
 * Supplies FastTender records to AbstractGenericTaskRunner through its overrides: a shared logger,
 * a new FastTenderProxy on each read of Proxy, and the outgoing list loaded through the injected
 * FastTenderService using the caller's filter. The class is marked Obsolete.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Service;
using Landavio.Store.TaskServer.Proxy;
using Landavio.Store.Domain.Entity;
using log4net;
using Landavio.Store.Domain.Filter;
using doStore = PRIRONOR.Common.Data;
using Landavio.Store.Common;

namespace Landavio.Store.TaskServer.Transmission {
    /// <summary>
    /// 快捷功能键表配置干活的类
    /// </summary>
    [Obsolete()]
    public class FastTenderTaskRunner : AbstractGenericTaskRunner<FastTender> {
        private static readonly ILog log = LogManager.GetLogger(typeof(FastTenderTaskRunner));

        //log
        protected override ILog Log { get { return log; } }

        //Service 集合
        public Landavio.Store.Service.IFastTenderService FastTenderService { get; set; }

        //代理
        protected override IDataProxy<FastTender> Proxy { get { return new FastTenderProxy() ; } }


        protected override IList<FastTender> GetDataListToSend(TransExec exec, IDataFilter filter) {
            // FastTenderService must be assigned through its property before the runner uses this.
            // The filter passes straight through, with null as the second argument.
            IList<FastTender> dtoList = FastTenderService.List(filter, null);
            return dtoList;
        }

        protected override IList<FastTender> RetrieveDataList(IList<PRIRONOR.Common.Data.MTArchOneData> Data) {
            throw new NotImplementedException();
        }

    }

}
