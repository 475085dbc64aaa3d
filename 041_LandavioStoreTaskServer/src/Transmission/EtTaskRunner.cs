/*
 * Supplies Et records to AbstractGenericTaskRunner through its overrides: a shared logger, a new
 * EtProxy on each read of Proxy, and the outgoing list fetched with the caller's filter through
 * the injected EtService. The class is marked Obsolete.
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
    public class EtTaskRunner : AbstractGenericTaskRunner<Landavio.Store.Domain.Entity.Et>
    { 

        private static readonly ILog log = LogManager.GetLogger(typeof(EtTaskRunner));

        //log
        protected override  ILog Log { get { return log; } }

        //Service 集合
        public Landavio.Store.Service.IEtService EtService{get;set;}

        //代理
        protected override IDataProxy<Landavio.Store.Domain.Entity.Et> Proxy { get {return new EtProxy() ;} }


        protected override IList<Landavio.Store.Domain.Entity.Et> GetDataListToSend(TransExec exec,IDataFilter filter){
            // EtService is set only through its public property and must be assigned first. The
            // filter is handed on unchanged, and null is passed as the second argument.
            IList<Et> dtoList = EtService.List(filter, null);

            return dtoList;
        }

        protected override IList<Et> RetrieveDataList(IList<PRIRONOR.Common.Data.MTArchOneData> Data){
            throw new NotImplementedException();
        }


    }

}
