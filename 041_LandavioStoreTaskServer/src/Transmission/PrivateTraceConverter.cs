/*
 * Converts private trace records between storage (PrivateTrace) and the device structure
 * (PrivateTraceInfo) in both directions. The stored short code maps to the device TraceNo, and the
 * stored trace number maps to the device ID and PLU. The outbound direction honours a field
 * filter, and the inbound direction reports which columns to update.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// 支持Transmission的私有追溯信息转换器
    /// </summary>
    public class PrivateTraceConverter :
        IDataConverter<PrivateTrace, PrivateTraceInfo>
    {
        /// <summary>
        /// A null fields list means every optional field is sent.
        /// </summary>
        public DataWrapperDto<PrivateTraceInfo> Convert(PrivateTrace p, List<string> fields)
        {
            DataWrapperDto<PrivateTraceInfo> pi = new DataWrapperDto<PrivateTraceInfo>();
            PrivateTraceInfo d = new
                PrivateTraceInfo
            {
                ID = p.TraceNo,
                TraceText = p.LotNo,
                TraceNo=p.ShortCode//由于设备只识别shortcode，所以将shortcode传递给设备
                };
            int plu = 0;
            // PLU is the trace number read as an integer: "123" gives 123, while a non-numeric
            // value such as "A12" gives 0.
            if (int.TryParse(p.TraceNo, out plu))
            {
                d.PLU = plu;
            }
            else
            {
                d.PLU = 0;
            }
            if (fields == null || fields.Contains("GenerateDatetime"))
            {
                // A missing GenerateDatetime is sent as the current time. Both branches use the
                // same second-precision format with no time zone.
                d.CreationDate = p.GenerateDatetime == null ? DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") : p.GenerateDatetime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
            }
            if (fields == null || fields.Contains("Description"))
            {
                // A null description is sent as a single space, not an empty string.
                d.Description = p.Description == null ? " " : p.Description;
            }
            pi.Data = d;
         
            return pi;
        }

        /// <summary>
        /// Reverses the outbound mapping: the device ID goes back into TraceNo as text, and the
        /// device TraceNo goes into ShortCode.
        /// </summary>
        public DataWrapperDto<PrivateTrace> Convert(PrivateTraceInfo p)
        {
            List<string> fieldsList = new List<string>();
            fieldsList.Add("trace_no");
            fieldsList.Add("short_code");
            fieldsList.Add("lot_no");
            DataWrapperDto<PrivateTrace> info = new DataWrapperDto<PrivateTrace>();
            PrivateTrace d = new PrivateTrace
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },//暂时设置成默认门店
                FolderNo = 0,
                TraceNo = p.ID.ToString(),
                ShortCode = p.TraceNo,
                LotNo = p.TraceText,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            // generate_datetime and description join the update list only when the device sent
            // them; DateTime.Parse reads CreationDate using the current culture.
            if (p.CreationDate != null)
            {
                d.GenerateDatetime = DateTime.Parse(p.CreationDate);
                fieldsList.Add("generate_datetime");
            }
            if (p.Description != null)
            {
                d.Description = p.Description;
                fieldsList.Add("description");
            }
            else
            {
                d.Description = string.Empty;
            }
            info.Data = d;
            info.UpdateFields = fieldsList;
            return info;
        }

    }
}
