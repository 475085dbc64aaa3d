/*
 * Maps store header information between the domain entity and the device-side store type.
 * Outbound, the store number is always sent, and name, logo, alignment and font size are sent when
 * fields is null or names them. Inbound, the entity gets name, logo and alignment with empty text
 * for nulls, and UpdateFields lists the columns actually supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Transmission
{
    using Data = DataWrapperDto<PRIRONOR.Common.Data.StoreInfo>;
    using StoreInfo = PRIRONOR.Common.Data.StoreInfo;
    using DTO = Landavio.Store.Domain.Entity.StoreInfo;
    using Landavio.Store.Desktop.Common;

    public class StoreInfoConverter : IDataConverter<DTO, PRIRONOR.Common.Data.StoreInfo>
    {
        /// <summary>
        /// 转换为数据传输对象
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.StoreInfo> Convert(DTO p, List<string> fields)
        {
            // A null or empty name both become empty text; FontSpecified is set along with the
            // font so a missing size still goes out as 0.
            Data result = new Data();

            StoreInfo dto = new StoreInfo
            {
                StoreID = p.StoreNo
            };

            if (fields == null || fields.Contains("StoreName")) dto.StoreName = !string.IsNullOrEmpty(p.StoreName) ? p.StoreName : string.Empty;
            if (fields == null || fields.Contains("Logo")) dto.StoreLogo = p.Logo != null ? p.Logo : string.Empty;
            if (fields == null || fields.Contains("Align")) dto.Align = p.Align != null ? p.Align : string.Empty;
            //转换字体
            if (fields == null || fields.Contains("FontSize"))
            {
                dto.Font = (p.FontSize.HasValue ? p.FontSize.Value : 0);
                dto.FontSpecified = true;
            }
            result.Data = dto;
            // The entity Id rides in the wrapper's ScaleType slot alongside the data.
            result.ScaleType = p.Id;

            return result;
        }

        /// <summary>
        /// 转换为实体
        /// </summary>
        public DataWrapperDto<DTO> Convert(StoreInfo p)
        {
            // store_no is always listed; the font size is not read back, so only name, logo and
            // alignment can join it.
            var fields = new List<string>();
            fields.Add("store_no");
            DataWrapperDto<DTO> result = new DataWrapperDto<DTO>();
            // The entity is attached to the default store zone, with audit fields from the current
            // user and the current time.
            DTO dto = new DTO()
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },
                StoreNo = p.StoreID,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now                             
            };
            if (p.StoreName != null)
            {
                dto.StoreName = p.StoreName;
                fields.Add("store_name");
            }
            else
            {
                dto.StoreName = string.Empty;
            }
            if (p.StoreLogo != null)
            {
                dto.Logo = p.StoreLogo;
                fields.Add("logo");
            }
            else
            {
                dto.Logo = string.Empty;
            }
            if (p.Align != null)
            {
                dto.Align = p.Align;
                fields.Add("align");
            }
            else
            {
                dto.Align = string.Empty;
            }
            result.Data = dto;
            result.UpdateFields = fields;

            return result;
        }
    }
}
