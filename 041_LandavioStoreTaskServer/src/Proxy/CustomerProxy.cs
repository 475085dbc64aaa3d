/*
 * Converts domain customers into the middleware's Customer records and wraps them in a Data object
 * for AbstractGenericDataProxy. Each record carries only the customer number and name. The reverse
 * conversion hands back a new entity and ignores its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using log4net;
using Landavio.Store.Service;
using Spring.Context;
using Spring.Context.Support;
using System.Xml.Serialization;
using Data = PRIRONOR.Common.Data.Data;
using Landavio.Store.TaskServer.Dto;
using Customer = PRIRONOR.Common.Data.Customer;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class CustomerProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.Customer>
    {
        protected override string MiddlewareTypeName
        {
            // Resolves to "Customer", the middleware class name without namespace.
            get { return typeof(PRIRONOR.Common.Data.Customer).Name; }
        }

        /// <summary>
        /// Static, so all CustomerProxy instances share a single logger named after the class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(CustomerProxy));

        protected override ILog Log
        {
            get { return CustomerProxy.log; }
        }

        /// <summary>
        /// Keeps input order with one record per entity. An empty list yields an empty, non-null
        /// Customer array.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.Customer> pList)
        {
            List<Customer> customerList = new List<Customer>();
            Customer customer;

            foreach (Domain.Entity.Customer landavioCustomer in pList)
            {
                customer = new Customer();
                customer.ID = landavioCustomer.CustomerNo;
                customer.Name = landavioCustomer.CustomerName;

                customerList.Add(customer);
            }

            Data data = new PRIRONOR.Common.Data.Data();
            data.Customer = customerList.ToArray();
            return data;
        }

        /// <summary>
        /// Ignores p and returns a default-constructed customer.
        /// </summary>
        protected override Domain.Entity.Customer ConvertData(MTArchOneData p)
        {
            Domain.Entity.Customer customer = new Domain.Entity.Customer();

            return customer;
        }

        

        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> CustomerIdList, IList<Domain.Entity.Scale> scaleList)
        {
            return null;
        }
    }
}
