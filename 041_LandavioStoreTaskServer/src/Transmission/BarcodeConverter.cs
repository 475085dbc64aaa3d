/*
 * Maps barcode definitions between the domain entity and the PRIRONOR wire barcode. Outbound
 * conversion takes an optional list of entity property names: it sends every field when the list
 * is null and only the named ones otherwise, and it marks each shift value as specified so it is
 * serialized. Inbound conversion builds a fresh entity for the default store and fills missing
 * values with defaults (EAN-13 symbology, no parity, zero shifts, empty strings). It records in
 * UpdateFields the snake_case names of the values the wire object carried, and derives the
 * advanced-mode flag from the format definition.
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
using Barcode = Landavio.Store.Domain.Entity.Barcode;
using BarcodeParity = Landavio.Store.Domain.Entity.BarcodeParity;

namespace Landavio.Store.TaskServer.Transmission
{
    public class BarcodeConverter : IDataConverter<Barcode, PRIRONOR.Common.Data.Barcode>
    {
        #region IDataConverter<Barcode,PRIRONOR.Common.Data.Barcode> Members

        /// <summary>
        /// The ID is copied unconditionally, and every other property is guarded by a field-name
        /// check. For example, a list holding just "Parity" yields a barcode with only ID and
        /// Parity set.
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.Barcode> Convert(Barcode p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.Barcode> wp = new DataWrapperDto<PRIRONOR.Common.Data.Barcode>();
            PRIRONOR.Common.Data.Barcode d = new PRIRONOR.Common.Data.Barcode();

            d.ID = p.BarcodeNo;

            if (fields == null || fields.Contains("BarcodeType"))
            {
                d.Symbology = p.BarcodeType.Id;
            }

            if (fields == null || fields.Contains("BarcodeName"))
            {
                d.Description = (!string.IsNullOrEmpty(p.BarcodeName)) ? p.BarcodeName : string.Empty;
            }

            if (fields == null || fields.Contains("BarcodeFormat"))
            {
                d.Definition = (!string.IsNullOrEmpty(p.BarcodeFormat)) ? p.BarcodeFormat : string.Empty;
            }

            if (fields == null || fields.Contains("Parity"))
            {
                // A null parity is sent as the name of the None member of the wire parity enum.
                d.Parity = (p.Parity != null) ? p.Parity.Id : PRIRONOR.Common.Data.BarcodeParity.None.ToString();
            }

            if (fields == null || fields.Contains("OffsetItemNo"))
            {
                // Null offsets go out as 0, and the matching Specified flag is set in both cases,
                // so a requested offset is always transmitted. The four shifts below follow the
                // same pattern.
                d.ItemNoShift = p.OffsetItemNo.HasValue ? p.OffsetItemNo.Value : 0;
                d.ItemNoShiftSpecified = true;
            }

            if (fields == null || fields.Contains("OffsetTotal"))
            {
                d.TotalShift = p.OffsetTotal.HasValue ? p.OffsetTotal.Value : 0;
                d.TotalShiftSpecified = true;
            }

            if (fields == null || fields.Contains("OffsetWeight"))
            {
                d.WeightShift = p.OffsetWeight.HasValue ? p.OffsetWeight.Value : 0;
                d.WeightShiftSpecified = true;
            }

            if (fields == null || fields.Contains("OffsetCount"))
            {
                d.CountShift = p.OffsetCount.HasValue ? p.OffsetCount.Value : 0;
                d.CountShiftSpecified = true;
            }

            if (fields == null || fields.Contains("OffsetPrice"))
            {
                d.PriceShift = p.OffsetPrice.HasValue ? p.OffsetPrice.Value : 0;
                d.PriceShiftSpecified = true;
            }
            
            wp.Data = d;
            // ScaleType carries the description as set above, which this method fills only when
            // BarcodeName is requested or fields is null.
            wp.ScaleType = d.Description;

            return wp;
        }

        public DataWrapperDto<Barcode> Convert(PRIRONOR.Common.Data.Barcode p)
        {
            List<string> updField = new List<string>();
            // barcode_no is listed first since the number is always copied. Each other name is
            // added only when the wire object supplied that value.
            updField.Add("barcode_no");
            DataWrapperDto<Barcode> wp = new DataWrapperDto<Barcode>();

            Barcode entity = new Barcode();
            entity.Zone = new Zone() { Id = CommonMethods.DefaultStoreID };

            entity.BarcodeNo = p.ID;
            entity.Creator = CurrentUser.Id;
            entity.CDatetime = DateTime.Now;
            entity.CLocation = 0;
            entity.MDatetime = DateTime.Now;

            if (!string.IsNullOrEmpty(p.Symbology))
            {
                entity.BarcodeType = new BarcodeType { Id = p.Symbology };
                updField.Add("barcode_type");
            }
            else
            {
                // Without a symbology the entity defaults to EAN-13, and barcode_type is not
                // marked for update.
                entity.BarcodeType = new BarcodeType { Id = SymbologyType.BarcodeEAN13.ToString() };
            }

            if (!string.IsNullOrEmpty(p.Description))
            {
                entity.BarcodeName = p.Description;
                updField.Add("barcode_name");
            }
            else
            {
                entity.BarcodeName = string.Empty;
            }

            if (!string.IsNullOrEmpty(p.Definition))
            {
                entity.BarcodeFormat = p.Definition;
                updField.Add("barcode_format");
            }
            else
            {
                entity.BarcodeFormat = string.Empty;
            }

            // Advanced mode is 1 only when the definition contains "$D" anywhere; null or any
            // other text gives 0. This flag is never added to UpdateFields.
            if (p.Definition != null)
            {
                if (p.Definition.Contains("$D"))
                {
                    entity.IsAdvancedMode = 1;
                }
                else
                {
                    entity.IsAdvancedMode = 0;
                }
            }
            else
            {
                entity.IsAdvancedMode = 0;
            }

            if (!string.IsNullOrEmpty(p.Parity))
            {
                entity.Parity = new BarcodeParity { Id = p.Parity };
                updField.Add("parity");
            }
            else
            {
                // Missing parity becomes the None member's name, matching the outbound default.
                entity.Parity = new BarcodeParity { Id = PRIRONOR.Common.Data.BarcodeParity.None.ToString() };
            }

            // Each shift follows the same rule: a present value is copied and its column name
            // marked, otherwise the entity gets 0 and nothing is marked.
            if (p.ItemNoShift != null)
            {
                entity.OffsetItemNo = p.ItemNoShift;
                updField.Add("offset_item_no");
            }
            else
            {
                entity.OffsetItemNo = 0;
            }

            if (p.TotalShift != null)
            {
                entity.OffsetTotal = p.TotalShift;
                updField.Add("offset_total");
            }
            else
            {
                entity.OffsetTotal = 0;
            }

            if (p.WeightShift != null)
            {
                entity.OffsetWeight = p.WeightShift;
                updField.Add("offset_weight");
            }
            else
            {
                entity.OffsetWeight = 0;
            }

            if (p.CountShift != null)
            {
                entity.OffsetCount = p.CountShift;
                updField.Add("offset_count");
            }
            else
            {
                entity.OffsetCount = 0;
            }

            if (p.PriceShift != null)
            {
                entity.OffsetPrice = p.PriceShift;
                updField.Add("offset_price");
            }
            else
            {
                entity.OffsetPrice = 0;
            }

            wp.Data = entity;
            wp.UpdateFields = updField;

            return wp;
        }

        #endregion
    }
}
