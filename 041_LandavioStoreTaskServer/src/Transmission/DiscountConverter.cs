/*
 * Maps discounts between the domain entity and the PRIRONOR wire discount, converting the value
 * between decimal and double. Number and value always cross in both directions. Name and type are
 * filtered outbound and defaulted inbound, with Rate as the fallback type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using Landavio.Store.Service;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Proxy;
using log4net;
using Landavio.Store.Desktop.Common;
using Discount = Landavio.Store.Domain.Entity.Discount;

namespace Landavio.Store.TaskServer.Transmission
{
    public class DiscountConverter : IDataConverter<Discount, PRIRONOR.Common.Data.Discount>
    {
        #region IDataConverter<Discount,PRIRONOR.Common.Data.Discount> Members

        public DataWrapperDto<PRIRONOR.Common.Data.Discount> Convert(Discount p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.Discount> wp = new DataWrapperDto<PRIRONOR.Common.Data.Discount>();
            PRIRONOR.Common.Data.Discount d = new PRIRONOR.Common.Data.Discount();

            d.ID = p.DiscountNo;
            // The value is sent regardless of the fields list, and the cast to double can lose
            // decimal precision.
            d.Value = (double)p.DiscountValue;

            if (fields == null || fields.Contains("DiscountName"))
            {
                d.Name = (!string.IsNullOrEmpty(p.DiscountName)) ? p.DiscountName : string.Empty;
            }

            if (fields == null || fields.Contains("DiscountType"))
            {
                // A missing type is sent as the name of the Rate enum member.
                d.Type = (p.DiscountType != null) ? p.DiscountType.Id : DiscountTypeEnums.Rate.ToString();
            }

            wp.Data = d;

            return wp;
        }

        public DataWrapperDto<Discount> Convert(PRIRONOR.Common.Data.Discount p)
        {
            List<string> updField = new List<string>();
            updField.Add("discount_no");
            // Number and value are always copied, so both are marked before any check.
            updField.Add("discount_value");
            DataWrapperDto<Discount> wp = new DataWrapperDto<Discount>();

            Discount entity = new Discount();
            entity.Zone = new Zone() { Id = CommonMethods.DefaultStoreID };

            entity.DiscountNo = p.ID;
            // Casting a double that is NaN, infinite or outside the decimal range throws
            // OverflowException, so such a value fails the whole conversion.
            entity.DiscountValue = (decimal)p.Value;
            entity.Creator = CurrentUser.Id;
            entity.CDatetime = DateTime.Now;
            entity.CLocation = 0;
            entity.MDatetime = DateTime.Now;

            if (!string.IsNullOrEmpty(p.Name))
            {
                entity.DiscountName = p.Name;
                updField.Add("discount_name");
            }
            else
            {
                entity.DiscountName = string.Empty;
            }

            // A non-empty type is wrapped in a new DiscountType and marked. Otherwise the entity
            // gets Rate, and discount_type is left unmarked.
            if (!string.IsNullOrEmpty(p.Type))
            {

                entity.DiscountType = new DiscountType { Id = p.Type };
                updField.Add("discount_type");
            }
            else
            {
                entity.DiscountType = new DiscountType { Id = DiscountTypeEnums.Rate.ToString() };
            }

            wp.Data = entity;
            wp.UpdateFields = updField;

            return wp;
        }

        #endregion
    }
}
