/*
 * Supplies Plu records to AbstractGenericTaskRunner through its overrides: a shared logger, a new
 * PluProxy on each read of Proxy, and the outgoing list loaded with the caller's filter through
 * the injected PluService. The class is marked Obsolete.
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

namespace Landavio.Store.TaskServer.Transmission{
    [Obsolete()]
    public class PluTaskRunner : AbstractGenericTaskRunner<Plu>
    { 

        private static readonly ILog log = LogManager.GetLogger(typeof(PluTaskRunner));

        //log
        protected override  ILog Log { get { return log; } }

        //Service 集合
        public Landavio.Store.Service.IPluService PluService{get;set;}

        //代理
        protected override IDataProxy<Plu> Proxy { get { return new PluProxy(); } }


        protected override IList<Plu> GetDataListToSend(TransExec exec, IDataFilter filter) {
            // PluService must be set through its property before use. The filter passes through
            // unchanged, with null as the second argument.
            IList<Plu> dtoList = PluService.List(filter, null);

            return dtoList;
        }

        protected override IList<Plu> RetrieveDataList(IList<PRIRONOR.Common.Data.MTArchOneData> Data){
            throw new NotImplementedException();
        }


    }

}
