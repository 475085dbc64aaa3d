/*
 * Maps categories between the domain entity and the PRIRONOR wire category, copying only number
 * and name in either direction.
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
using Category = Landavio.Store.Domain.Entity.Category;

namespace Landavio.Store.TaskServer.Transmission
{
    public class CategoryConverter : IDataConverter<Category, PRIRONOR.Common.Data.Category>
    {
        #region IDataConverter<Category,PRIRONOR.Common.Data.Category> Members

        /// <summary>
        /// The fields list is ignored. Number and name are always copied as they are, even when the
        /// name is null.
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.Category> Convert(Category p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.Category> wp = new DataWrapperDto<PRIRONOR.Common.Data.Category>();
            PRIRONOR.Common.Data.Category d = new PRIRONOR.Common.Data.Category();

            d.ID = p.CategoryNo;
            d.Name = p.CategoryName;

            wp.Data = d;

            return wp;
        }

        public DataWrapperDto<Category> Convert(PRIRONOR.Common.Data.Category p)
        {
            List<string> updField = new List<string>();
            updField.Add("category_no");
            DataWrapperDto<Category> wp = new DataWrapperDto<Category>();

            Category entity = new Category();
            entity.Zone = new Zone() { Id = CommonMethods.DefaultStoreID };

            entity.CategoryNo = p.ID;
            entity.CategoryName = p.Name;

            // Inbound categories are created flat, with layer 0 and an empty path.
            entity.Layer = 0;
            entity.Path = string.Empty;

            // Creator and the two time stamps come from the current user and two separate reads of
            // the clock; creation location is fixed at 0.
            entity.Creator = CurrentUser.Id;
            entity.CDatetime = DateTime.Now;
            entity.CLocation = 0;
            entity.MDatetime = DateTime.Now;

            // category_name is marked unconditionally, unlike the converters that mark a name only
            // when it is non-empty, so a null or empty wire name is written as given.
            updField.Add("category_name");

            wp.Data = entity;
            wp.UpdateFields = updField;

            return wp;
        }

        #endregion
    }
}
