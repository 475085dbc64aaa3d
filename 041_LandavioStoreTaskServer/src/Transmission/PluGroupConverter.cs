/*
 * Converts between the store's PluGroup entity and the ItemGroup transfer type in both directions.
 * The first Convert copies the requested fields onto an ItemGroup, or all of them when the field
 * list is null. The second builds a new PluGroup from an ItemGroup and lists in UpdateFields the
 * column names that received supplied values, always starting with group_no.
 */
#region

using System;
using System.Collections.Generic;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;

#endregion

namespace Landavio.Store.TaskServer.Transmission {
    public class PluGroupConverter : IDataConverter<PluGroup, ItemGroup> {
        public DataWrapperDto<ItemGroup> Convert(PluGroup p, List<string> fields) {
            var ret = new DataWrapperDto<ItemGroup>();
            var v = new ItemGroup()
                        {
                            ID = p.GroupNo,
                            Name = p.GroupName,
                        };
            if (fields == null || fields.Contains("IsTraceable")) {
                // A null IsTraceable or any value other than 1 becomes false; only 1 maps to true.
                v.TraceablityFlag = p.IsTraceable.HasValue&&(p.IsTraceable.Value==1?true:false);
                // Set only in this branch, so the flag stays unspecified when IsTraceable is not
                // requested.
                v.TraceablityFlagSpecified = true;
            }
            if (fields == null || fields.Contains("TraceNo")) {
                v.TraceInfoID = !string.IsNullOrEmpty(p.TraceNo) ? p.TraceNo : string.Empty;
            }
            if (fields == null || fields.Contains("TaxRuleNo")) {
                // A missing TaxRuleNo becomes the one-element array {0}.
                v.TaxRuleIDs = new[] { p.TaxRuleNo.HasValue ? p.TaxRuleNo.Value : 0 };
            }
            ret.Data = v;
            return ret;
        }

        public DataWrapperDto<PluGroup> Convert(ItemGroup p) {
            var list = new List<string>();
            list.Add("group_no");
            var v = new DataWrapperDto<PluGroup>();
            var p1 = new PluGroup()
                         { 
                            Zone = new Zone()
                                       {
                                           Id = CommonMethods.DefaultStoreID
                                       },
                            GroupNo = p.ID,
                            Creator = CurrentUser.Id,
                            CDatetime = DateTime.Now,
                            CLocation = 0,
                            MDatetime = DateTime.Now,
                         }; 
            // Empty or absent inputs get default values but are not added to the list, so those
            // defaults are not named as fields to update.
            if (!string.IsNullOrEmpty(p.Name)) {
                p1.GroupName = p.Name;
                list.Add("group_name");
            } else {
                p1.GroupName = string.Empty;
            }
            if (p.TraceablityFlag!=null) {
                p1.IsTraceable = p.TraceablityFlag.Value ? (short)1 : (short)0;
                list.Add("is_traceable");
            } else {
                p1.IsTraceable = (short) 0;
            }
            if (!string.IsNullOrEmpty(p.TraceInfoID)) {
                p1.TraceNo = p.TraceInfoID;
                list.Add("trace_no");
            } else {
                p1.TraceNo = string.Empty;
            }
            if (p.TaxRuleIDs != null && p.TaxRuleIDs.Length > 0) {
                // Only the first ID is kept; for example {5, 8} stores 5.
                p1.TaxRuleNo = p.TaxRuleIDs[0];
                list.Add("tax_rule_no");
            } else {
                p1.TaxRuleNo = 0;
            }
            v.Data = p1;
            v.UpdateFields = list;
            return v;
        }
    }
}
