/*
 * Maps fast tenders between the domain entity and the PRIRONOR wire fast tender. Only the number
 * and amount cross, with the amount converted between decimal and double.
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
using FastTender = Landavio.Store.Domain.Entity.FastTender;

namespace Landavio.Store.TaskServer.Transmission
{
    public class FastTenderConverter : IDataConverter<FastTender, PRIRONOR.Common.Data.FastTender>
    {
        #region IDataConverter<FastTender,PRIRONOR.Common.Data.FastTender> Members

        /// <summary>
        /// The fields list is ignored. Number and amount are always sent, and the double may not
        /// hold the decimal exactly.
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.FastTender> Convert(FastTender p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.FastTender> wp = new DataWrapperDto<PRIRONOR.Common.Data.FastTender>();
            PRIRONOR.Common.Data.FastTender d = new PRIRONOR.Common.Data.FastTender();

            d.ID = p.TenderNo;
            d.Amount = (double)p.TenderValue;

            wp.Data = d;

            return wp;
        }

        public DataWrapperDto<FastTender> Convert(PRIRONOR.Common.Data.FastTender p)
        {
            List<string> updField = new List<string>();
            // Both copied values are always marked, since there are no optional fields to check.
            updField.Add("tender_no");
            updField.Add("tender_value");
            DataWrapperDto<FastTender> wp = new DataWrapperDto<FastTender>();

            FastTender entity = new FastTender();
            // The entity is tied to the default store and stamped with the current user, creation
            // location 0 and two reads of the clock.
            entity.Zone = new Zone() { Id = CommonMethods.DefaultStoreID };

            entity.TenderNo = p.ID;
            // A NaN, infinite or out-of-range double makes this cast throw OverflowException.
            entity.TenderValue = (decimal)p.Amount;
            entity.Creator = CurrentUser.Id;
            entity.CDatetime = DateTime.Now;
            entity.CLocation = 0;
            entity.MDatetime = DateTime.Now;

            wp.Data = entity;
            wp.UpdateFields = updField;

            return wp;
        }

        #endregion
    }
}
