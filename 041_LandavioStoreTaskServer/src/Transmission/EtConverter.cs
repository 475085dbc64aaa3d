/*
 * Maps extra-text records between the domain entity and the PRIRONOR wire type. The entity holds
 * up to eight text lines, A to H, each with a font size; the wire type carries them as an array of
 * indexed entries. Outbound, letters A to H become entries with indexes 0 to 7, included only when
 * that text field is requested. Inbound, each entry is routed back to its letter by index. The
 * inbound side also builds a new entity for the default store, marks in UpdateFields what was
 * received, and ensures every text line is at least an empty string.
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

namespace Landavio.Store.TaskServer.Transmission
{
    public class EtConverter : IDataConverter<Et, PRIRONOR.Common.Data.ExtraText>
    {
        #region IDataConverter<Et,PRIRONOR.Common.Data.ExtraText> Members

        /// <summary>
        /// With fields null every part is sent; otherwise only the named entity properties are
        /// sent, and the ID is copied unconditionally.
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.ExtraText> Convert(Et p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.ExtraText> wp = new DataWrapperDto<PRIRONOR.Common.Data.ExtraText>();
            PRIRONOR.Common.Data.ExtraText d = new PRIRONOR.Common.Data.ExtraText();

            d.ID = p.EtNo;

            if (fields == null || fields.Contains("DeptNo"))
            {
                // A missing department goes out as 0 with its Specified flag set, while the
                // wrapper's DeptNo keeps the original nullable value.
                d.DepartmentID = p.DeptNo.HasValue ? p.DeptNo.Value : 0;
                d.DepartmentIDSpecified = true;
                wp.DeptNo = p.DeptNo;
            }
            
            // Entries are appended in index order A to H, but only for requested letters. The
            // array can therefore have gaps in its indexes, and it is empty when fields names no
            // text.
            List<ETText> list = new List<ETText>();
            ETText text;
            if (fields == null || fields.Contains("TextA"))
            {
                // Index 0 is line A, and its text defaults to string.Empty when null or empty.
                text = new ETText()
                
                {
                    Index = 0,
                    Value = (!string.IsNullOrEmpty(p.TextA)) ? p.TextA : string.Empty,
                };
                // A font size is sent only when both the text and its font size are requested, so
                // naming FontSizeA without TextA sends nothing for line A. A null size goes out as
                // 0.
                if (fields == null || fields.Contains("FontSizeA"))
                {
                    text.FontSize = p.FontSizeA.HasValue ? p.FontSizeA.Value : 0;
                    text.FontSizeSpecified = true;
                }
                list.Add(text);
            }

            // Lines B to H repeat the same pattern with indexes 1 to 7.
            if (fields == null || fields.Contains("TextB"))
            {
                text = new ETText()
                {
                    Index = 1,
                    Value = (!string.IsNullOrEmpty(p.TextB)) ? p.TextB : string.Empty,
                };
                if (fields == null || fields.Contains("FontSizeB"))
                {
                    text.FontSize = p.FontSizeB.HasValue ? p.FontSizeB.Value : 0;
                    text.FontSizeSpecified = true;
                }
                list.Add(text);
            }

            if (fields == null || fields.Contains("TextC"))
            {
                text = new ETText()
                {
                    Index = 2,
                    Value = (!string.IsNullOrEmpty(p.TextC)) ? p.TextC : string.Empty,
                };
                if (fields == null || fields.Contains("FontSizeC"))
                {
                    text.FontSize = p.FontSizeC.HasValue ? p.FontSizeC.Value : 0;
                    text.FontSizeSpecified = true;
                }
                list.Add(text);
            }

            if (fields == null || fields.Contains("TextD"))
            {
                text = new ETText()
                {
                    Index = 3,
                    Value = (!string.IsNullOrEmpty(p.TextD)) ? p.TextD : string.Empty,
                };
                if (fields == null || fields.Contains("FontSizeD"))
                {
                    text.FontSize = p.FontSizeD.HasValue ? p.FontSizeD.Value : 0;
                    text.FontSizeSpecified = true;
                }
                list.Add(text);
            }

            if (fields == null || fields.Contains("TextE"))
            {
                text = new ETText()
                {
                    Index = 4,
                    Value = (!string.IsNullOrEmpty(p.TextE)) ? p.TextE : string.Empty,
                };
                if (fields == null || fields.Contains("FontSizeE"))
                {
                    text.FontSize = p.FontSizeE.HasValue ? p.FontSizeE.Value : 0;
                    text.FontSizeSpecified = true;
                }
                list.Add(text);
            }

            if (fields == null || fields.Contains("TextF"))
            {
                text = new ETText()
                {
                    Index = 5,
                    Value = (!string.IsNullOrEmpty(p.TextF)) ? p.TextF : string.Empty,
                };
                if (fields == null || fields.Contains("FontSizeF"))
                {
                    text.FontSize = p.FontSizeF.HasValue ? p.FontSizeF.Value : 0;
                    text.FontSizeSpecified = true;
                }
                list.Add(text);
            }

            if (fields == null || fields.Contains("TextG"))
            {
                text = new ETText()
                {
                    Index = 6,
                    Value = (!string.IsNullOrEmpty(p.TextG)) ? p.TextG : string.Empty,
                };
                if (fields == null || fields.Contains("FontSizeG"))
                {
                    text.FontSize = p.FontSizeG.HasValue ? p.FontSizeG.Value : 0;
                    text.FontSizeSpecified = true;
                }
                list.Add(text);
            }

            if (fields == null || fields.Contains("TextH"))
            {
                text = new ETText()
                {
                    Index = 7,
                    Value = (!string.IsNullOrEmpty(p.TextH)) ? p.TextH : string.Empty,
                };
                if (fields == null || fields.Contains("FontSizeH"))
                {
                    text.FontSize = p.FontSizeH.HasValue ? p.FontSizeH.Value : 0;
                    text.FontSizeSpecified = true;
                }
                list.Add(text);
            }
            // ETTexts is always assigned, as an empty array when no text lines were requested.
            d.ETTexts = list.ToArray();

            wp.Data = d;

            return wp;
        }

        public DataWrapperDto<Et> Convert(PRIRONOR.Common.Data.ExtraText p)
        {
            // et_no is always marked. dept_no is added when a department is present, and each
            // received line adds its text and font size names.
            List<string> updField = new List<string>();
            updField.Add("et_no");
            DataWrapperDto<Et> wp = new DataWrapperDto<Et>();

            Et entity = new Et();
            // Zone, creator and time stamps are set as in the other inbound converters, with
            // creation location 0.
            entity.Zone = new Zone() { Id = CommonMethods.DefaultStoreID };

            entity.EtNo = p.ID;
            entity.Creator = CurrentUser.Id;
            entity.CDatetime = DateTime.Now;
            entity.CLocation = 0;
            entity.MDatetime = DateTime.Now;

            // A present department is copied and marked; otherwise the entity gets 0, unmarked.
            if (p.DepartmentID != null)
            {
                entity.DeptNo = p.DepartmentID;
                updField.Add("dept_no");
            }
            else
            {
                entity.DeptNo = 0;
            }

            // Entries are matched on their Index, so their order in the array does not matter.
            // Indexes outside 0 to 7 are ignored, and if two entries share an index, the later one
            // wins while its names are added to UpdateFields twice.
            if (p.ETTexts != null)
            {
                // For example, entries at indexes 2 then 0 fill TextC and TextA and leave the
                // other six lines empty. UpdateFields becomes et_no, dept_no if a department was
                // given, then text_c, font_size_c, text_a, font_size_a.
                foreach (ETText et in p.ETTexts)
                {
                    if (et.Index == 0)
                    {
                        entity.TextA = et.Value;
                        // The font size is taken as given even when the entry's Specified flag is
                        // unset, and the text and font size names are marked together.
                        entity.FontSizeA = et.FontSize;

                        updField.Add("text_a");
                        updField.Add("font_size_a");
                    }
                    else if (et.Index == 1)
                    {
                        entity.TextB = et.Value;
                        entity.FontSizeB = et.FontSize;

                        updField.Add("text_b");
                        updField.Add("font_size_b");
                    }
                    else if (et.Index == 2)
                    {
                        entity.TextC = et.Value;
                        entity.FontSizeC = et.FontSize;

                        updField.Add("text_c");
                        updField.Add("font_size_c");
                    }
                    else if (et.Index == 3)
                    {
                        entity.TextD = et.Value;
                        entity.FontSizeD = et.FontSize;

                        updField.Add("text_d");
                        updField.Add("font_size_d");
                    }
                    else if (et.Index == 4)
                    {
                        entity.TextE = et.Value;
                        entity.FontSizeE = et.FontSize;

                        updField.Add("text_e");
                        updField.Add("font_size_e");
                    }
                    else if (et.Index == 5)
                    {
                        entity.TextF = et.Value;
                        entity.FontSizeF = et.FontSize;

                        updField.Add("text_f");
                        updField.Add("font_size_f");
                    }
                    else if (et.Index == 6)
                    {
                        entity.TextG = et.Value;
                        entity.FontSizeG = et.FontSize;

                        updField.Add("text_g");
                        updField.Add("font_size_g");
                    }
                    else if (et.Index == 7)
                    {
                        entity.TextH = et.Value;
                        entity.FontSizeH = et.FontSize;

                        updField.Add("text_h");
                        updField.Add("font_size_h");
                    }
                }
            }

            // Lines that were missing, or arrived null or empty, are set to string.Empty here
            // after the loop. A received null text is therefore stored empty while still being
            // listed as updated.
            if (string.IsNullOrEmpty(entity.TextA))
            {
                entity.TextA = string.Empty;
            }

            if (string.IsNullOrEmpty(entity.TextB))
            {
                entity.TextB = string.Empty;
            }

            if (string.IsNullOrEmpty(entity.TextC))
            {
                entity.TextC = string.Empty;
            }

            if (string.IsNullOrEmpty(entity.TextD))
            {
                entity.TextD = string.Empty;
            }

            if (string.IsNullOrEmpty(entity.TextE))
            {
                entity.TextE = string.Empty;
            }

            if (string.IsNullOrEmpty(entity.TextF))
            {
                entity.TextF = string.Empty;
            }

            if (string.IsNullOrEmpty(entity.TextG))
            {
                entity.TextG = string.Empty;
            }

            if (string.IsNullOrEmpty(entity.TextH))
            {
                entity.TextH = string.Empty;
            }

            wp.Data = entity;
            wp.UpdateFields = updField;

            return wp;
        }

        #endregion
    }
}
