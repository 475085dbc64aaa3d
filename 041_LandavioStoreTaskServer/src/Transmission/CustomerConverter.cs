/*
 * Maps customers between the domain entity and the PRIRONOR wire customer. Outbound copies number
 * and name; inbound builds an entity for the default store with folder 0 and the usual creator and
 * time stamps.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using Landavio.Store.Service;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Proxy;
using log4net;
using Landavio.Store.Desktop.Common;
using Customer = Landavio.Store.Domain.Entity.Customer;

namespace Landavio.Store.TaskServer.Transmission
{
    public class CustomerConverter : IDataConverter<Customer, PRIRONOR.Common.Data.Customer>
    {
        #region IDataConverter<Customer,PRIRONOR.Common.Data.Customer> Members

        /// <summary>
        /// The fields list is ignored, and both values are copied as they are.
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.Customer> Convert(Customer p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.Customer> wp = new DataWrapperDto<PRIRONOR.Common.Data.Customer>();
            PRIRONOR.Common.Data.Customer d = new PRIRONOR.Common.Data.Customer();

            d.ID = p.CustomerNo;
            d.Name = p.CustomerName;

            wp.Data = d;

            return wp;
        }

        public DataWrapperDto<Customer> Convert(PRIRONOR.Common.Data.Customer p)
        {
            List<string> updField = new List<string>();
            // customer_no is always marked; customer_name is marked only when a name was supplied.
            updField.Add("customer_no");
            DataWrapperDto<Customer> wp = new DataWrapperDto<Customer>();

            Customer entity = new Customer();
            entity.Zone = new Zone() { Id = CommonMethods.DefaultStoreID };

            entity.FolderNo = 0;
            entity.CustomerNo = p.ID;
            entity.CustomerName = p.Name;

            entity.Creator = CurrentUser.Id;
            entity.CDatetime = DateTime.Now;
            entity.CLocation = 0;
            entity.MDatetime = DateTime.Now;

            // This replaces the name set a few lines above. A non-empty name is kept and marked as
            // customer_name, while a null or empty one becomes string.Empty and is not marked.
            if (!string.IsNullOrEmpty(p.Name))
            {
                entity.CustomerName = p.Name;
                updField.Add("customer_name");
            }
            else
            {
                entity.CustomerName = string.Empty;
            }

            wp.Data = entity;
            wp.UpdateFields = updField;

            return wp;
        }

        #endregion
    }
}
