/*
 * Converts vendors between the store's Vendor entity and the library's User record in both
 * directions. The outgoing conversion copies only the named properties, or all of them when the
 * list is null, and fills gaps with defaults; the incoming one builds a new entity stamped with
 * the default store zone, current user and time, and lists in UpdateFields the column names whose
 * values were present.
 */
using System;
using System.Collections.Generic;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using User = PRIRONOR.Common.Data.User;

namespace Landavio.Store.TaskServer.Transmission
{
    public class VendorConverter : IDataConverter<Landavio.Store.Domain.Entity.Vendor, User>
    {
        public DataWrapperDto<User> Convert(Landavio.Store.Domain.Entity.Vendor p, List<String> fields)
        {
            DataWrapperDto<User> dataWrapper = new DataWrapperDto<User>();

            User data = new User();
            // The ID is always copied; the other properties are selected by property name, such as
            // VendorName, unlike the column names the reverse conversion reports.
            data.ID = p.VendorNo;

            //Set vendor name
            if (fields == null || fields.Contains("VendorName"))
            {
                data.Name = !string.IsNullOrEmpty(p.VendorName) ? p.VendorName : string.Empty;
            }

            //Set vendor password
            if (fields == null || fields.Contains("VendorPwd"))
            {
                // A null password becomes an empty string; otherwise its number is written as
                // text.
                data.Password = p.VendorPwd != null ? p.VendorPwd.ToString() : string.Empty;
            }

            //Set additional properties
            if (fields == null || fields.Contains("AccessDomain"))
            {
                // A null AccessDomain falls back to "Standard Vendor".
                data.AccessDomains = p.AccessDomain != null ? p.AccessDomain : "Standard Vendor";
            }

           
            dataWrapper.Data = data;

            return dataWrapper;
        }

        public DataWrapperDto<Landavio.Store.Domain.Entity.Vendor> Convert(PRIRONOR.Common.Data.User p)
        {
            List<String> fields = new List<string>();
            // vendor_no is always listed; each later column is added only when its value is
            // present.
            fields.Add("vendor_no");

            DataWrapperDto<Landavio.Store.Domain.Entity.Vendor> dataWrapper = new DataWrapperDto<Landavio.Store.Domain.Entity.Vendor>();
            Landavio.Store.Domain.Entity.Vendor entity = new Landavio.Store.Domain.Entity.Vendor()
            {
                Zone = new Landavio.Store.Domain.Entity.Zone() { Id = CommonMethods.DefaultStoreID },
                VendorNo = p.ID,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };

            //Set vendor name
            if (!string.IsNullOrEmpty(p.Name))
            {
                entity.VendorName = p.Name;
                fields.Add("vendor_name");
            }
            else
            {
                entity.VendorName = string.Empty;//default value if null
            }

            //Set vendor password
            if (!string.IsNullOrEmpty(p.Password))
            {
                // int.Parse accepts only an integer string: "0042" gives 42, while "12a" throws
                // FormatException to the caller.
                entity.VendorPwd = int.Parse(p.Password);//text to int
                fields.Add("vendor_pwd");
            }
            else
            {
                entity.VendorPwd = null;//default value if null
            }

            if (p.VendorKey != null)
            {
                // vendor_key is listed only for a non-null, non-zero key.
                if (p.VendorKey.Value != 0)
                {
                    fields.Add("vendor_key");
                }
            }

            //Set additional values
            if (!string.IsNullOrEmpty(p.AccessDomains))
            {
                entity.AccessDomain = p.AccessDomains;
                fields.Add("access_domain");
            }
            else
            {
                entity.AccessDomain = null;//default value if null
            }

            dataWrapper.Data = entity;
            dataWrapper.UpdateFields = fields;

            return dataWrapper;
        }
    }
}
