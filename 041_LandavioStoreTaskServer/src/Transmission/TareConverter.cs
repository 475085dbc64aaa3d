/*
 * Maps tare definitions between the domain entity and the device-side tare type, whose single
 * TareWeight element holds name, value and unit. Outbound always sends name and weight, and sends
 * the unit when fields allows, falling back to the kilogram code. Inbound fills name and unit
 * defaults when absent, but lists in UpdateFields only the columns taken from the input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Transmission
{
    using Data = DataWrapperDto<PRIRONOR.Common.Data.Tare>;
    using TareInfo = PRIRONOR.Common.Data.Tare;
    using DTO = Landavio.Store.Domain.Entity.Tare;
    using Landavio.Store.Desktop.Common;

    public class TareConverter : IDataConverter<DTO, TareInfo>
    {
        /// <summary>
        /// 转换为数据传输对象
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.Tare> Convert(DTO p, List<string> fields)
        {
            Data result = new Data();

            TareInfo dto = new TareInfo
            {
                ID = p.TareNo
            };

            // A null name is sent as empty text.
            var item = new PRIRONOR.Common.Data.TareTareWeight
            {
                Name = p.TareName != null ? p.TareName : string.Empty,
                Value = (double)p.TareWeight
            };
            // The unit code is the entity unit's Id, or the ToString text of the KG enum value
            // when the entity has none.
            if (fields == null || fields.Contains("UnitOfMeasure")) item.UnitOfMeasureCode = p.UnitOfMeasure != null ? p.UnitOfMeasure.Id : ((UnitOfMeasureCodeEnums)UnitOfMeasureCodeEnums.KG).ToString();        
            dto.TareWeight = item;

            result.Data = dto;

            return result;
        }

        /// <summary>
        /// 转换为实体
        /// </summary>
        public DataWrapperDto<DTO> Convert(TareInfo p)
        {
            var fields = new List<string>();
            fields.Add("tare_no");
            DataWrapperDto<DTO> result = new DataWrapperDto<DTO>();

            DTO dto = new DTO
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },
                TareNo = p.ID,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };

            // Without a TareWeight element only tare_no is listed and the weight keeps its
            // default; the name and unit defaults set below are never listed.
            if (p.TareWeight != null)
            {
                if (p.TareWeight.Name != null)
                {
                    dto.TareName = p.TareWeight.Name;
                    fields.Add("tare_name");
                }
                // The double value is cast to decimal, which throws OverflowException for NaN,
                // infinity or out-of-range values.
                dto.TareWeight = (decimal)p.TareWeight.Value;
                fields.Add("tare_weight");

                if (p.TareWeight.UnitOfMeasureCode != null)
                {
                    dto.UnitOfMeasure = new TareMeasureUnit{ Id = p.TareWeight.UnitOfMeasureCode };
                    fields.Add("unit_of_measure");
                }
            }
            if (dto.TareName == null)
            {
                dto.TareName = string.Empty;
            }
            if (dto.UnitOfMeasure == null)
            {
                dto.UnitOfMeasure = new TareMeasureUnit { Id = ((UnitOfMeasureCodeEnums)UnitOfMeasureCodeEnums.KG).ToString() };
            }
            
            result.Data = dto;
            result.UpdateFields = fields;

            return result;
        }
    }
}
