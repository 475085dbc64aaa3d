/*
 * Converts payment methods both ways between the store Payment entity and PRIRONOR PaymentMethod.
 * Outbound, the fields list (property names) limits which values are written, and null means all
 * of them. Inbound builds a Payment with store defaults and records in UpdateFields the snake_case
 * column names of every value that arrived non-null, starting with payment_no.
 */
using Landavio.Store.Desktop.Common;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Landavio.Store.TaskServer.Transmission {
    /// <summary>
    /// 支付考转换器
    /// </summary>
    public class PaymentConverter : IDataConverter<Payment, PRIRONOR.Common.Data.PaymentMethod> {
        public DataWrapperDto<PaymentMethod> Convert(Payment p, List<string> fields) {
            DataWrapperDto<PaymentMethod> wrap = new DataWrapperDto<PaymentMethod>();

            // The ID is always copied. Every other property is copied only when fields is null or
            // names it.
            PaymentMethod ptd = new PaymentMethod {
                ID = p.PaymentNo
            };
            /**
             * 调用前或者之类给fields相应的填充, 读取哪个列就填相应列的值
             */
            if (fields == null || fields.Contains("PaymentName")) ptd.Name = !string.IsNullOrEmpty(p.PaymentName) ? p.PaymentName : string.Empty;
            // A selected property always gets its Specified flag set to true. A missing source
            // value is sent as 0 or false, not left out.
            if (fields == null || fields.Contains("AmountInputType")) { ptd.AmountInputType = p.AmountInputType.HasValue ? p.AmountInputType.Value : 0; ptd.AmountInputTypeSpecified = true; }
            // A short flag maps to a boolean: 1 gives true, and any other value or null gives
            // false.
            if (fields == null || fields.Contains("AllowChange")) { ptd.AllowChange = (p.AllowChange.HasValue ? (p.AllowChange.Value == 1 ? true : false) : false); ptd.AllowChangeSpecified = true; }
            if (fields == null || fields.Contains("AllowGroupInPrinting")) { ptd.AllowGroupWhilePrinting = (p.AllowGroupInPrinting.HasValue ? (p.AllowGroupInPrinting.Value == 1 ? true : false) : false); ptd.AllowGroupWhilePrintingSpecified = true; }
            if (fields == null || fields.Contains("AllowInRefundMode")) { ptd.AllowInRefundMode = (p.AllowInRefundMode.HasValue ? (p.AllowInRefundMode.Value == 1 ? true : false) : false); ptd.AllowInRefundModeSpecified = true; }
            if (fields == null || fields.Contains("PayTimesLimit")) { ptd.PayTimesLimit = p.PayTimesLimit.HasValue ? p.PayTimesLimit.Value : 0; ptd.PayTimesLimitSpecified = true; }
            if (fields == null || fields.Contains("AllowCancel")) { ptd.AllowCancel = (p.AllowCancel.HasValue ? (p.AllowCancel.Value == 1 ? true : false) : false); ptd.AllowCancelSpecified = true; }
            if (fields == null || fields.Contains("DefaultAmount")) { ptd.DefaultAmount = p.DefaultAmount.HasValue ? p.DefaultAmount.Value : 0; ptd.DefaultAmountSpecified = true; }
            // Amounts are decimal in the store entity and are cast to double for PaymentMethod.
            // For example, with fields ["PaymentName","MaxAmount"], only Name and MaxAmount with
            // MaxAmountSpecified are set.
            if (fields == null || fields.Contains("MaxAmount")) { ptd.MaxAmount = p.MaxAmount.HasValue ? (double)p.MaxAmount.Value : 0; ptd.MaxAmountSpecified = true; }
            if (fields == null || fields.Contains("MinAmount")) { ptd.MinAmount = p.MinAmount.HasValue ? (double)p.MinAmount.Value : 0; ptd.MinAmountSpecified = true; }
            if (fields == null || fields.Contains("IsEnabled")) { ptd.Enabled = (p.IsEnabled.HasValue ? (p.IsEnabled.Value == 1 ? true : false) : false); ptd.EnabledSpecified = true; }

            wrap.Data = ptd;
            return wrap;
        }

        public DataWrapperDto<Payment> Convert(PRIRONOR.Common.Data.PaymentMethod p) {
            // payment_no is always listed first. The column name for each non-null incoming value
            // is appended after it in the order of the checks below.
            List<string> fields = new List<string>();
            fields.Add("payment_no");
            DataWrapperDto<Payment> wrap = new DataWrapperDto<Payment>();
            // The initializer fills every property, but the checks below overwrite all values that
            // can be nullable, so a missing value ends up as 0 or an empty string.
            Payment pay = new Payment {
                Zone = new Zone { Id = CommonMethods.DefaultStoreID },
                FolderNo = 0,
                PaymentNo = p.ID,
                PaymentName = p.Name,
                IsEnabled = p.Enabled == true ? (short)1 : (short)0,
                AllowChange = p.AllowChange == true ? (short)1 : (short)0,
                AllowGroupInPrinting = p.AllowGroupWhilePrinting == true ? (short)1 : (short)0,
                AllowInRefundMode = p.AllowInRefundMode == true ? (short)1 : (short)0,
                AllowCancel = p.AllowCancel == true ? 1 : 0,
                AmountInputType = p.AmountInputType,
                DefaultAmount = p.DefaultAmount,
                PayTimesLimit = p.PayTimesLimit,
                MaxAmount = (decimal?)p.MaxAmount,
                MinAmount = (decimal?)p.MinAmount,
                Creator = Landavio.Store.Domain.Business.CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            // An empty or null name is stored as string.Empty and is not added to fields.
            if (!string.IsNullOrEmpty(p.Name)) { pay.PaymentName = p.Name; fields.Add("payment_name"); }
            else pay.PaymentName = string.Empty;

            // For example, if AmountInputType is 2, the value is copied and amount_input_type is
            // listed. If it is null, the value becomes 0 and the column is not listed.
            if (p.AmountInputType != null) { pay.AmountInputType = p.AmountInputType; fields.Add("amount_input_type"); }
            else pay.AmountInputType = 0;

            // Booleans go back to short 1 or 0. AllowCancel is written as a plain int rather than
            // a short.
            if (p.AllowChange != null) { pay.AllowChange = p.AllowChange == true ? (short)1 : (short)0; fields.Add("allow_change"); }
            else pay.AllowChange = (short)0;

            if (p.AllowGroupWhilePrinting != null) { pay.AllowGroupInPrinting = p.AllowGroupWhilePrinting == true ? (short)1 : (short)0; fields.Add("allow_group_in_printing"); }
            else pay.AllowGroupInPrinting = (short)0;

            if (p.AllowInRefundMode != null) { pay.AllowInRefundMode = p.AllowInRefundMode == true ? (short)1 : (short)0; fields.Add("allow_in_refund_mode"); }
            else pay.AllowInRefundMode = (short)0;

            if (p.PayTimesLimit != null) { pay.PayTimesLimit = p.PayTimesLimit; fields.Add("pay_times_limit"); }
            else pay.PayTimesLimit = 0;

            if (p.AllowCancel != null) { pay.AllowCancel = p.AllowCancel == true ? 1 : 0; fields.Add("allow_cancel"); }
            else pay.AllowCancel = 0;

            if (p.DefaultAmount != null) { pay.DefaultAmount = p.DefaultAmount; fields.Add("default_amount"); }
            else pay.DefaultAmount = 0;

            // The double amounts are cast back to decimal, so a value of 12.5 becomes 12.5m.
            if (p.MaxAmount != null) { pay.MaxAmount = (decimal)p.MaxAmount; fields.Add("max_amount"); }
            else pay.MaxAmount = 0;

            if (p.MinAmount != null) { pay.MinAmount = (decimal)p.MinAmount; fields.Add("min_amount"); }
            else pay.MinAmount = 0;

            // If Enabled is null, IsEnabled is stored as 0 and is_enabled is left out of the
            // fields list.
            if (p.Enabled != null) { pay.IsEnabled = p.Enabled == true ? (short)1 : (short)0; fields.Add("is_enabled"); }
            else pay.IsEnabled = (short)0;


            wrap.Data = pay;
            // UpdateFields tells the caller which columns came from the incoming data. Columns
            // defaulted to 0 or empty are not named in it.
            wrap.UpdateFields = fields;
            return wrap;
        }
    }
}
