/*
 * Supplies Dept records to AbstractGenericTaskRunner through its overrides: a shared logger, a new
 * DeptProxy on each read of Proxy, and the outgoing list fetched through the injected DeptService.
 * The class is marked Obsolete.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Service;
using Landavio.Store.TaskServer.Proxy;
using Landavio.Store.Domain.Entity;
using log4net;
using Landavio.Store.Domain.Filter;
using doStore = PRIRONOR.Common.Data;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;



namespace Landavio.Store.TaskServer.Transmission{
    [Obsolete]
    public class DeptTaskRunner : AbstractGenericTaskRunner<Dept>
    { 

        private static readonly ILog log = LogManager.GetLogger(typeof(DeptTaskRunner));

        //log
        protected override  ILog Log { get { return log; } }

        //Service 集合
        public Landavio.Store.Service.IDeptService DeptService { get; set; }


        //代理
        protected override IDataProxy<Dept> Proxy { get { return new DeptProxy(); } }


        protected override IList<Dept> GetDataListToSend(TransExec exec, IDataFilter filter) {
            // DeptService must be assigned through its property before this is called. The filter
            // is forwarded as is, with null as the second argument.
            IList<Dept> dtoList = DeptService.List(filter, null);

            return dtoList;
        }

        protected override IList<Dept> RetrieveDataList(IList<PRIRONOR.Common.Data.MTArchOneData> Data){
            // The incoming Data is not read, so the result is always a new, empty list.
            IList<Dept> dtoList = new List<Dept>();
            return dtoList;
        }

    }

}
