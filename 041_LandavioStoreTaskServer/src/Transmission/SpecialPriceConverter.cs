/*
 * Converts special-price promotions between the domain entity and the device-side type. The
 * outbound Convert always sends the number and time window, filters name, dates and department
 * numbers by the requested entity property names, and guarantees at least one target. The inbound
 * Convert copies every header value, substituting empty text for nulls, and builds a child target
 * per incoming entry linked back to the new entity. It lists in UpdateFields the column name of
 * each value that was actually present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Transmission
{
    using Data = DataWrapperDto<PRIRONOR.Common.Data.SpecialPrice>;
    using SpecialPriceInfo = PRIRONOR.Common.Data.SpecialPrice;
    using DTO = Domain.Entity.SpecialPrice;
    using Landavio.Store.Desktop.Common;

    public class SpecialPriceConverter : IDataConverter<DTO, SpecialPriceInfo>
    {
        /// <summary>
        /// A null fields list means all optional values are sent; otherwise only listed entity
        /// property names such as SpName, StartDate, EndDate or DeptNo are mapped.
        /// </summary>
        public DataWrapperDto<SpecialPriceInfo> Convert(DTO p, List<string> fields)
        {
            Data result = new Data();

            SpecialPriceInfo dto = new SpecialPriceInfo
            {
                ID = p.SpNo,
                StartTime = p.StartTime,
                EndTime=p.EndTime
            };
    
            if (fields == null || fields.Contains("SpName")) dto.Name = p.SpName != null ? p.SpName : string.Empty;
            if (fields == null || fields.Contains("StartDate")) dto.StartDate = p.StartDate != null ? p.StartDate : string.Empty;
            if (fields == null || fields.Contains("EndDate")) dto.EndDate = p.EndDate != null ? p.EndDate : string.Empty;
            
            var target = new List<PRIRONOR.Common.Data.SpecialPriceTarget>();
            PRIRONOR.Common.Data.SpecialPriceTarget item;
            if (p.SpecialPriceTargets != null && p.SpecialPriceTargets.Count > 0)
            {
                foreach (var n in p.SpecialPriceTargets)
                {
                    item = new PRIRONOR.Common.Data.SpecialPriceTarget
                    {
                        PLU = n.PluNo,
                        Value = (double)n.UnitSprice
                    };
                    // When DeptNo is requested, a missing department becomes 0 and
                    // DepartmentIDSpecified is set so the zero is still transmitted.
                    if (fields == null || fields.Contains("DeptNo"))
                    {
                        item.DepartmentID = (int) (n.DeptNo.HasValue ? n.DeptNo.Value : 0);
                        item.DepartmentIDSpecified = true;
                    }
                    target.Add(item);
                }
            }
            else
            {
                // With no targets a single placeholder with PLU -1, value 0 and department 0 is
                // sent, so Target is never empty.
                var defaultItem = new PRIRONOR.Common.Data.SpecialPriceTarget
                {
                    PLU = -1,
                    Value = 0,
                    DepartmentID = 0,
                    DepartmentIDSpecified = true,                                  
                };
                target.Add(defaultItem);
            }
            dto.Target = target.ToArray();

            result.Data = dto;

            return result;
        }

        /// <summary>
        /// Nulls become empty text and are not listed, so a price with only a name yields the
        /// fields sp_no and sp_name.
        /// </summary>
        public DataWrapperDto<DTO> Convert(SpecialPriceInfo p)
        {
            var fields = new List<string>();
            fields.Add("sp_no");
            DataWrapperDto<DTO> result = new DataWrapperDto<DTO>();

            // New promotions belong to the default store zone, with UseDate fixed at 1 and audit
            // fields from the current user and time.
            DTO dto = new DTO()
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },
                SpNo = p.ID,
                UseDate = 1,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            if (p.Name != null)
            {
                dto.SpName = p.Name;
                fields.Add("sp_name");
            }
            else
            {
                dto.SpName = string.Empty;
            }

            if (p.StartDate != null)
            {
                dto.StartDate = p.StartDate;
                fields.Add("start_date");
            }
            else
            {
                dto.StartDate = string.Empty;
            }

            if (p.EndDate != null)
            {
                dto.EndDate = p.EndDate;
                fields.Add("end_date");
            }
            else
            {
                dto.EndDate = string.Empty;
            }

            if (p.StartTime != null)
            {
                dto.StartTime = p.StartTime;
                fields.Add("start_time");
            }
            else
            {
                dto.StartTime = string.Empty;
            }

            if (p.EndTime != null)
            {
                dto.EndTime = p.EndTime;
                fields.Add("end_time");
            }
            else
            {
                dto.EndTime = string.Empty;
            }

            Domain.Entity.SpecialPriceTarget defTarget;
            if (p.Target != null && p.Target.Length > 0)
            {
                // Each target adds plu_no and unit_sprice again, so two targets put those names in
                // the list twice. Casting the double Value to decimal throws OverflowException for
                // NaN, infinity or out-of-range values.
                foreach (var s in p.Target)
                {
                    defTarget = new Domain.Entity.SpecialPriceTarget()
                    {
                        Id = null,
                        PluNo = s.PLU,
                        PluNameTextA = string.Empty,
                        UnitSprice = (decimal)s.Value,
                        UnitPrice = 0,
                        SpriceMode = 0,
                        SpecialPrice = dto
                    };
                    fields.Add("plu_no");
                    fields.Add("unit_sprice");

                    // Without DepartmentIDSpecified the incoming DepartmentID is ignored, 0 is
                    // stored, and dept_no is not listed for that target.
                    if (s.DepartmentIDSpecified)
                    {
                        defTarget.DeptNo = s.DepartmentID;
                        fields.Add("dept_no");
                    }
                    else
                    {
                        defTarget.DeptNo = 0;
                    }
                    dto.SpecialPriceTargets.Add(defTarget);
                }
            }

            result.Data = dto;
            result.UpdateFields = fields;

            return result;
        }
    }
}
