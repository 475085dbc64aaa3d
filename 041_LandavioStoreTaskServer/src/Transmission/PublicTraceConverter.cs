/*
 * Converts public trace records between storage (PublicTrace) and the device PublicTraceInfo in
 * both directions. The stored short code maps to the device TraceNo and the lot number to
 * TraceText. There are no ID, PLU or folder fields.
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
    /// 支持Transmission的公共追溯信息转换器
    /// </summary>
    public class PublicTraceConverter :
        IDataConverter<PublicTrace, PublicTraceInfo>
    {
        public DataWrapperDto<PublicTraceInfo> Convert(PublicTrace p, List<string> fields)
        {
            DataWrapperDto<PublicTraceInfo> pi = new DataWrapperDto<PublicTraceInfo>();
            PublicTraceInfo d = new
                PublicTraceInfo
                {
                    TraceNo = p.ShortCode,
                    TraceText = p.LotNo
                    
                };
            // A null fields list sends every optional field; a missing GenerateDatetime is sent as
            // the current time, formatted to the second with no time zone.
            if (fields == null || fields.Contains("GenerateDatetime"))
            {
                d.CreationDate = p.GenerateDatetime == null ? DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") : p.GenerateDatetime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
            }
            if (fields == null || fields.Contains("Description"))
            {
                // A null description is sent as an empty string.
                d.Description = p.Description == null ? string.Empty : p.Description;
            }
            pi.Data = d;

            return pi;
        }

        public DataWrapperDto<PublicTrace> Convert(PublicTraceInfo p)
        {
            List<string> fieldsList = new List<string>();
            fieldsList.Add("short_code");
            fieldsList.Add("lot_no");
            DataWrapperDto<PublicTrace> info = new DataWrapperDto<PublicTrace>();
            // Builds a new record in the default store stamped with the current user and time;
            // short_code and lot_no are always listed for update.
            PublicTrace d = new PublicTrace
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },//暂时设置成默认门店
                ShortCode = p.TraceNo,
                LotNo = p.TraceText,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            // generate_datetime and description are listed for update only when the device sent
            // them; CreationDate is parsed using the current culture.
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
