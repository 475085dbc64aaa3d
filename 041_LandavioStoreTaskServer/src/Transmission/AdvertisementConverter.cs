/*
 * Maps advertisements between the store's domain entity and the PRIRONOR wire type, in both
 * directions. Outbound, it copies number, name and text into a wrapper. Inbound, it builds a new
 * entity for the default store, stamped with the current user and time, and lists in UpdateFields
 * the snake_case names of the fields the wire object actually supplied.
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
using Advertisement = Landavio.Store.Domain.Entity.Advertisement;

namespace Landavio.Store.TaskServer.Transmission
{
    public class AdvertisementConverter : IDataConverter<Advertisement, PRIRONOR.Common.Data.Advertisement>
    {
        #region IDataConverter<Advertisement,PRIRONOR.Common.Data.Advertisement> Members

        /// <summary>
        /// The fields list is not consulted here. The number is always copied, while name and text
        /// are set only when non-empty, so empty values leave those wire properties untouched.
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.Advertisement> Convert(Advertisement p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.Advertisement> wp = new DataWrapperDto<PRIRONOR.Common.Data.Advertisement>();
            PRIRONOR.Common.Data.Advertisement d = new PRIRONOR.Common.Data.Advertisement();

            d.ID = p.AdvNo;

            if (!string.IsNullOrEmpty(p.AdvName))
            {
                d.Name = p.AdvName;
            }

            if (!string.IsNullOrEmpty(p.Content))
            {
                d.Text = p.Content;
            }

            wp.Data = d;
            // ScaleType carries the entity's Id, not its advertisement number.
            wp.ScaleType = p.Id;

            return wp;
        }

        public DataWrapperDto<Advertisement> Convert(PRIRONOR.Common.Data.Advertisement p)
        {
            // adv_no is listed first because the number is always copied. adv_name and content are
            // appended only when the wire object has a non-empty value, and otherwise the entity
            // gets string.Empty unmarked.
            List<string> updField = new List<string>();
            updField.Add("adv_no");
            DataWrapperDto<Advertisement> wp = new DataWrapperDto<Advertisement>();

            Advertisement entity = new Advertisement();
            entity.Zone = new Zone() { Id = CommonMethods.DefaultStoreID };

            entity.AdvNo = p.ID;
            entity.Creator = CurrentUser.Id;
            entity.CDatetime = DateTime.Now;
            entity.CLocation = 0;
            entity.MDatetime = DateTime.Now;

            if (!string.IsNullOrEmpty(p.Name))
            {
                entity.AdvName = p.Name;
                updField.Add("adv_name");
            }
            else
            {
                entity.AdvName = string.Empty;
            }

            if (!string.IsNullOrEmpty(p.Text))
            {
                entity.Content = p.Text;
                updField.Add("content");
            }
            else
            {
                entity.Content = string.Empty;
            }

            wp.Data = entity;
            wp.UpdateFields = updField;

            return wp;
        }

        #endregion
    }
}
