/*
 * Supplies Customer records to AbstractGenericTaskRunner through its overrides: a shared logger, a
 * new CustomerProxy on each read of Proxy, and the outgoing list loaded through the injected
 * CustomerService with the caller's filter. The class is marked Obsolete.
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
    public class CustomerTaskRunner : AbstractGenericTaskRunner<Customer>
    { 

        /// <summary>
        /// One logger is shared by every instance and is returned through the Log override.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(CustomerTaskRunner));

        //log
        protected override  ILog Log { get { return log; } }

        //Service 集合
        public Landavio.Store.Service.ICustomerService CustomerService{get;set;}

        //代理
        protected override IDataProxy<Customer> Proxy { get {return new CustomerProxy() ;} }


        protected override IList<Customer> GetDataListToSend(TransExec exec,IDataFilter filter){
            // CustomerService is only set through its public property, so it must be assigned
            // before this runs. The filter passes through unchanged, with null as the second
            // argument.
            IList<Customer> dtoList = CustomerService.List(filter, null);

            return dtoList;
        }

        protected override IList<Customer> RetrieveDataList(IList<PRIRONOR.Common.Data.MTArchOneData> Data){
            throw new NotImplementedException();
        }


    }

}
