/*
 * Converts tax rules between the domain entity and the device-side type, which holds percentages
 * as a typed array rather than two separate properties. Outbound selects the name and each
 * percentage by entity property names in fields. Inbound sorts array entries into rate A or B,
 * zero-fills missing rates and lists the columns actually supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Transmission
{
    using Data = DataWrapperDto<PRIRONOR.Common.Data.TaxRule>;
    using TaxRuleInfo = PRIRONOR.Common.Data.TaxRule;
    using DTO = Landavio.Store.Domain.Entity.TaxRule;
    using Landavio.Store.Desktop.Common;

    public class TaxRuleConverter : IDataConverter<DTO, TaxRuleInfo>
    {
        /// <summary>
        /// 转换为数据传输对象
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.TaxRule> Convert(DTO p, List<string> fields)
        {
            Data result = new Data();

            TaxRuleInfo dto = new TaxRuleInfo
            {
                ID = p.TaxNo
            };

            // A null or empty name becomes empty text; each requested rate is sent even when
            // unset, as 0.
            if (fields == null || fields.Contains("TaxName")) dto.Name = !string.IsNullOrEmpty(p.TaxName) ? p.TaxName : string.Empty;
            List<TaxRuleTaxPercent> taxPercent = new List<TaxRuleTaxPercent>();
            TaxRuleTaxPercent a;
            if (fields == null || fields.Contains("TaxPercentA"))
            {
                a = new TaxRuleTaxPercent()
                {
                    Type = ((TaxRuleTaxPercentType)PRIRONOR.Common.Data.TaxRuleTaxPercentType.A).ToString(),
                    Value = p.TaxPercentA.HasValue ? (double)p.TaxPercentA.Value : 0
                };
                taxPercent.Add(a);
            }

            TaxRuleTaxPercent b;
            if (fields == null || fields.Contains("TaxPercentB"))
            {
                b = new TaxRuleTaxPercent()
                {
                    Type = ((TaxRuleTaxPercentType)PRIRONOR.Common.Data.TaxRuleTaxPercentType.B).ToString(),
                    Value = p.TaxPercentB.HasValue ? (double)p.TaxPercentB.Value : 0
                };

                taxPercent.Add(b);
            }

            // TaxPercent stays unassigned when neither rate is requested, rather than becoming an
            // empty array.
            if (taxPercent.Count > 0) dto.TaxPercent = taxPercent.ToArray();

            result.Data = dto;

            return result;
        }

        /// <summary>
        /// 转换为实体
        /// </summary>
        public DataWrapperDto<DTO> Convert(TaxRuleInfo p)
        {
            // tax_no is always listed; an empty name is stored as empty text and not listed.
            var fields = new List<string>();
            fields.Add("tax_no");

            DataWrapperDto<DTO> result = new DataWrapperDto<DTO>();

            DTO dto = new DTO
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },
                TaxNo = p.ID,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            if (!string.IsNullOrEmpty(p.Name))
            {
                dto.TaxName = p.Name;
                fields.Add("tax_name");
            }
            else
            {
                dto.TaxName = string.Empty;
            }
            // Entries whose Type matches the ToString text of A fill rate A, and anything else
            // fills rate B. For example, [A 5, B 8] gives 5 and 8 and lists both columns, while
            // two A entries keep the later value and list tax_percent_a twice.
            if (p.TaxPercent != null)
            {
                foreach (TaxRuleTaxPercent tax in p.TaxPercent)
                {
                    if (tax.Type == ((TaxRuleTaxPercentType)TaxRuleTaxPercentType.A).ToString())
                    {
                        // The cast to decimal throws OverflowException for NaN, infinity or
                        // out-of-range values.
                        dto.TaxPercentA = (decimal)tax.Value;
                        fields.Add("tax_percent_a");
                    }
                    else
                    {
                        dto.TaxPercentB = (decimal)tax.Value;
                        fields.Add("tax_percent_b");
                    }
                }
            }

            // Rates absent from the input become 0 but are not added to fields.
            if (!dto.TaxPercentA.HasValue)
            {
                dto.TaxPercentA = 0;
            }
            if (!dto.TaxPercentB.HasValue)
            {
                dto.TaxPercentB = 0;
            }
            result.Data = dto;
            result.UpdateFields = fields;

            return result;
        }
    }
}
