/*
 * Converts between the Plu entity and the Item transmission object in both directions, and wraps
 * each result in a DataWrapperDto that also carries the department number. The Plu-to-Item
 * direction copies only the parts named in an optional list of Plu property names, where a null
 * list means every part, and sets the matching Specified flags on the optional wire fields it
 * fills. The Item-to-Plu direction copies whatever the Item carries and gives every column it did
 * not get a default value, so the entity comes out complete. It also records, in UpdateFields, the
 * snake_case column names it actually took from the Item. Five price slots, three date offsets,
 * three label formats and three images map between the two shapes by fixed position or index.
 */
namespace Landavio.Store.TaskServer.Transmission
{
    using System;
    using System.Collections.Generic;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using PRIRONOR.Common.Data;

    /// <summary>
    /// Has no fields, so each call works only on its arguments and builds new wrapper, entity and
    /// wire objects.
    /// </summary>
    public class PluConverter : IDataConverter<Plu,Item>
    {
        /// <summary>
        /// Builds an Item from a Plu. Each part is copied only when fields is null or contains the
        /// exact, case-sensitive Plu property name, such as "DeptNo" or "UnitPriceA". With an empty
        /// list, only the PLU number, the wrapper's DeptNo and an empty first price entry come
        /// through. p is dereferenced at once, so it must not be null. Collections that end up
        /// empty are left null on the Item rather than set to empty arrays, except ItemPrices.
        /// </summary>
        public DataWrapperDto<Item> Convert(Plu p,List<string> fields)
        {
            DataWrapperDto<Item> dataObj = new DataWrapperDto<Item>();
            // Copied outside the fields filter, so the wrapper always knows the department even
            // when "DeptNo" is not requested and Item.DepartmentID stays unset.
            dataObj.DeptNo = p.DeptNo;//for find Pos
            // The PLU number is the identity of the item and is copied regardless of fields.
            Item item = new Item()
            {
                PLU = p.PluNo
            };
            if (fields == null || fields.Contains("DeptNo"))
            {
                item.DepartmentID = p.DeptNo;
                item.DepartmentIDSpecified = true;
            }
            if (fields == null || fields.Contains("ItemNo"))
            {
                // Always a one-element array when requested: a null or empty ItemNo becomes a
                // single empty string, never an empty array.
                item.AlternativeItemIDs = new string[] { (string.IsNullOrEmpty(p.ItemNo) ? string.Empty : p.ItemNo) };
            }
            // Descriptions from NameTextA, NameTextB and EtNo are gathered here and assigned only
            // if at least one was requested, so Item.Descriptions stays null otherwise.
            List<ItemDescription> descriptions =new List<ItemDescription>();
            if (fields == null || fields.Contains("NameTextA"))
            {
                ItemDescription desa = new ItemDescription()
                {
                    Type = DescriptionTypeCodesEnums.Text,
                    Value = p.NameTextA
                };
                // NameTextA is passed through as it is and may be null, whereas NameTextB below is
                // normalised to an empty string.
                descriptions.Add(desa);//productname
            }
            if (fields == null || fields.Contains("NameTextB"))
            {
                //ShortName
                ItemDescription desb = new ItemDescription()
                {
                    Type = DescriptionTypeCodesEnums.Text2,
                    Value = string.IsNullOrEmpty(p.NameTextB) ? string.Empty : p.NameTextB
                };
                descriptions.Add(desb);
            }
            // The commodity group travels as the ID of a description rather than as text. A null
            // EtNo becomes 0, and IDSpecified is set so the 0 is still emitted.
            if (fields == null || fields.Contains("EtNo"))
            {
                //CommodityGroup
                ItemDescription desd = new ItemDescription()
                {
                    Type = DescriptionTypeCodesEnums.CommodityGroup,
                    ID = p.EtNo.HasValue ? p.EtNo.Value : 0,
                    IDSpecified = true
                };
                descriptions.Add(desd);
            }
            // Skips the assignment when nothing was added, so a filtered call does not send an
            // empty description array.
            if (descriptions.Count >0)
            {
                item.Descriptions = descriptions.ToArray();
            }
            //price
            List<ItemItemPrice> lstItemPrice = new List<ItemItemPrice>();
            // One shared list collects stagger prices from all five price slots. Each entry is
            // tagged by its slot's Index (0 to 4) so the receiver can tell which price it
            // modifies.
            List<StaggerPrice> lstStaggerPrice = new List<StaggerPrice>();
            //PriceA
            ItemItemPrice priceA = new ItemItemPrice();
            // Index, Value and unit are set only when "UnitPriceA" is requested. Otherwise priceA
            // keeps its default values.
            if (fields == null || fields.Contains("UnitPriceA"))
            {
                priceA.Index = 0;
                // UnitPriceA is cast directly, while slots B to E below check HasValue first and
                // fall back to 0.
                priceA.Value = (double)p.UnitPriceA;
                // The unit code comes from the MeasureUnit's Id. When the Plu has no unit object,
                // it defaults to the name of the KGM enum member.
                priceA.UnitOfMeasureCode = p.PriceUnitA !=null ? p.PriceUnitA.Id : UnitOfMeasureCodeEnums.KGM.ToString();
            }
            if (fields == null || fields.Contains("PriceChangeFlagA"))
            {
                // A null flag counts as allowed (true). Otherwise only the value 1 means true, so
                // 0 or 2 both give false.
                priceA.PriceOverrideFlag = p.PriceChangeFlagA == null ? true : (p.PriceChangeFlagA == 1 ? true : false);
                priceA.PriceOverrideFlagSpecified =true;
            }
            if (fields == null || fields.Contains("DiscountFlagA"))
            {
                // Same null-means-true rule as the override flag: null or 1 gives true, any other
                // value gives false.
                priceA.DiscountFlag = p.DiscountFlagA == null ? true : (p.DiscountFlagA == 1 ? true : false);
                priceA.DiscountFlagSpecified = true;
            }
            if (fields == null || fields.Contains("PluCountA"))
            {
                // A null count is sent as 0. QuantitySpecified is set so the 0 is emitted rather
                // than omitted.
                priceA.Quantity = p.PluCountA == null ? 0 : p.PluCountA.Value;
                priceA.QuantitySpecified = true;
            }
            if (fields == null || fields.Contains("PriceUnitDesA"))
            {
                // Null or empty unit descriptions become an empty string, so the wire value is
                // never null when requested.
                priceA.UnitDes = (!string.IsNullOrEmpty(p.PriceUnitDesA) ? p.PriceUnitDesA : string.Empty);
            }
            if (fields == null || fields.Contains("PriceStaggerA"))
            {
                // PluStaggerPrices may be null on an entity with no stagger rows. The loop is
                // skipped then, and no stagger entries are added for this slot.
                if (p.PluStaggerPrices !=null)
                {
                    foreach(PluStaggerPrice ps in p.PluStaggerPrices)
                    {
                        // The entity numbers price slots from 1 and the wire format from 0. A row
                        // with UnitPriceIndex 1, Condition 5 and NewUnitPrice 9.90 becomes
                        // StaggerPrice Index 0, Condition 5, Value 9.9.
                        if (ps.UnitPriceIndex == 1)
                        {
                            StaggerPrice sp = new StaggerPrice()
                            {
                                Index = 0,
                                Condition = (double)ps.Condition,
                                Value = (double)ps.NewUnitPrice
                            };
                            lstStaggerPrice.Add(sp);
                        }
                    }
                }
            }
            // priceA is added unconditionally, so ItemPrices always has at least one entry. If no
            // A key was requested, that entry carries only default values and no Specified flags.
            lstItemPrice.Add(priceA);
            //PriceB
            ItemItemPrice priceB = new ItemItemPrice();
            // Slot B follows the same pattern as A. Its Index and unit are set only when
            // "UnitPriceB" is requested, and that unit decides below whether the slot is sent at
            // all.
            if (fields == null || fields.Contains("UnitPriceB"))
            {
                priceB.Index = 1;
                // Unlike slot A, a null price is sent as 0 instead of being cast.
                priceB.Value = p.UnitPriceB.HasValue ? (double)p.UnitPriceB.Value : 0;
                priceB.UnitOfMeasureCode = p.PriceUnitB != null ? p.PriceUnitB.Id : UnitOfMeasureCodeEnums.KGM.ToString();
            }
            if (fields == null || fields.Contains("PriceChangeFlagB"))
            {
                // Null or 1 gives true, any other value false, as for slot A.
                priceB.PriceOverrideFlag = p.PriceChangeFlagB == null ? true : (p.PriceChangeFlagB == 1 ? true : false);
                priceB.PriceOverrideFlagSpecified = true;
            }
            if (fields == null || fields.Contains("DiscountFlagB"))
            {
                priceB.DiscountFlag = p.DiscountFlagB == null ? true : (p.DiscountFlagB == 1 ? true : false);
                priceB.DiscountFlagSpecified = true;
            }
            if (fields == null || fields.Contains("PluCountB"))
            {
                // A null count becomes 0, with QuantitySpecified set so the zero is sent.
                priceB.Quantity = p.PluCountB == null ? 0 : p.PluCountB.Value;
                priceB.QuantitySpecified = true;
            }
            if (fields == null || fields.Contains("PriceUnitDesB"))
            {
                priceB.UnitDes = (!string.IsNullOrEmpty(p.PriceUnitDesB) ? p.PriceUnitDesB : string.Empty);
            }
            if (fields == null || fields.Contains("PriceStaggerB"))
            {
                if (p.PluStaggerPrices != null)
                {
                    foreach (PluStaggerPrice ps in p.PluStaggerPrices)
                    {
                        // Entity slot 2 maps to wire Index 1. The entity's 1-based numbering is
                        // shifted down by one for every slot.
                        if (ps.UnitPriceIndex == 2)
                        {
                            StaggerPrice sp = new StaggerPrice()
                            {
                                Index = 1,
                                Condition = (double)ps.Condition,
                                Value = (double)ps.NewUnitPrice
                            };
                            lstStaggerPrice.Add(sp);
                        }
                    }
                }
            }
            // Slot B is sent only when its unit code is non-empty, which can only happen if
            // "UnitPriceB" was requested. Requesting only "DiscountFlagB", for example, builds
            // priceB but then drops it.
            if (!string.IsNullOrEmpty(priceB.UnitOfMeasureCode))
            { 
                lstItemPrice.Add(priceB);
            }
            //PriceC
            ItemItemPrice priceC = new ItemItemPrice();
            // Slot C: Index 2, with a null price sent as 0 and a missing unit falling back to KGM.
            if (fields == null || fields.Contains("UnitPriceC"))
            {
                priceC.Index = 2;
                priceC.Value = p.UnitPriceC.HasValue ? (double)p.UnitPriceC.Value : 0;
                priceC.UnitOfMeasureCode = p.PriceUnitC != null ? p.PriceUnitC.Id : UnitOfMeasureCodeEnums.KGM.ToString();
            }
            if (fields == null || fields.Contains("PriceChangeFlagC"))
            {
                // Same flag rule: null or 1 gives true.
                priceC.PriceOverrideFlag = p.PriceChangeFlagC == null ? true : (p.PriceChangeFlagC == 1 ? true : false);
                priceC.PriceOverrideFlagSpecified = true;
            }
            if (fields == null || fields.Contains("DiscountFlagC"))
            {
                priceC.DiscountFlag = p.DiscountFlagC == null ? true : (p.DiscountFlagC == 1 ? true : false);
                priceC.DiscountFlagSpecified = true;
            }
            if (fields == null || fields.Contains("PluCountC"))
            {
                priceC.Quantity = p.PluCountC == null ? 0 : p.PluCountC.Value;
                priceC.QuantitySpecified = true;
            }
            if (fields == null || fields.Contains("PriceUnitDesC"))
            {
                priceC.UnitDes = (!string.IsNullOrEmpty(p.PriceUnitDesC) ? p.PriceUnitDesC : string.Empty);
            }
            if (fields == null || fields.Contains("PriceStaggerC"))
            {
                if (p.PluStaggerPrices != null)
                {
                    foreach (PluStaggerPrice ps in p.PluStaggerPrices)
                    {
                        // Entity slot 3 becomes wire Index 2.
                        if (ps.UnitPriceIndex == 3)
                        {
                            StaggerPrice sp = new StaggerPrice()
                            {
                                Index = 2,
                                Condition = (double)ps.Condition,
                                Value = (double)ps.NewUnitPrice
                            };
                            lstStaggerPrice.Add(sp);
                        }
                    }
                }
            }
            // Same rule as slot B: without "UnitPriceC" the unit code stays empty and the whole
            // slot is left out.
            if (!string.IsNullOrEmpty(priceC.UnitOfMeasureCode))
            { 
                lstItemPrice.Add(priceC);
            }
            //PriceD
            ItemItemPrice priceD = new ItemItemPrice();
            // Slot D: Index 3, null price sent as 0, unit falling back to KGM.
            if (fields == null || fields.Contains("UnitPriceD"))
            {
                priceD.Index = 3;
                priceD.Value = p.UnitPriceD.HasValue ? (double)p.UnitPriceD.Value : 0;
                priceD.UnitOfMeasureCode = p.PriceUnitD != null ? p.PriceUnitD.Id : UnitOfMeasureCodeEnums.KGM.ToString();
            }
            if (fields == null || fields.Contains("PriceChangeFlagD"))
            {
                priceD.PriceOverrideFlag = p.PriceChangeFlagD == null ? true : (p.PriceChangeFlagD == 1 ? true : false);
                priceD.PriceOverrideFlagSpecified = true;
            }
            if (fields == null || fields.Contains("DiscountFlagD"))
            {
                priceD.DiscountFlag = p.DiscountFlagD == null ? true : (p.DiscountFlagD == 1 ? true : false);
                priceD.DiscountFlagSpecified = true;
            }
            if (fields == null || fields.Contains("PluCountD"))
            {
                priceD.Quantity = p.PluCountD == null ? 0 : p.PluCountD.Value;
                priceD.QuantitySpecified = true;
            }
            if (fields == null || fields.Contains("PriceUnitDesD"))
            {
                priceD.UnitDes = (!string.IsNullOrEmpty(p.PriceUnitDesD) ? p.PriceUnitDesD : string.Empty);
            }
            if (fields == null || fields.Contains("PriceStaggerD"))
            {
                if (p.PluStaggerPrices != null)
                {
                    foreach (PluStaggerPrice ps in p.PluStaggerPrices)
                    {
                        // Entity slot 4 becomes wire Index 3.
                        if (ps.UnitPriceIndex == 4)
                        {
                            StaggerPrice sp = new StaggerPrice()
                            {
                                Index = 3,
                                Condition = (double)ps.Condition,
                                Value = (double)ps.NewUnitPrice
                            };
                            lstStaggerPrice.Add(sp);
                        }
                    }
                }
            }
            // Kept only when its unit code was set, that is when "UnitPriceD" was requested.
            if (!string.IsNullOrEmpty(priceD.UnitOfMeasureCode))
            { 
             lstItemPrice.Add(priceD);
            }
          
            //PriceE
            ItemItemPrice priceE = new ItemItemPrice();
            // Slot E: Index 4, the last of the five price slots the converter knows. A null price
            // is sent as 0.
            if (fields == null || fields.Contains("UnitPriceE"))
            {
                priceE.Index = 4;
                priceE.Value = p.UnitPriceE.HasValue ? (double)p.UnitPriceE.Value : 0;
                priceE.UnitOfMeasureCode = p.PriceUnitE != null ? p.PriceUnitE.Id : UnitOfMeasureCodeEnums.KGM.ToString();
            }
            if (fields == null || fields.Contains("PriceChangeFlagE"))
            {
                priceE.PriceOverrideFlag = p.PriceChangeFlagE == null ? true : (p.PriceChangeFlagE == 1 ? true : false);
                priceE.PriceOverrideFlagSpecified = true;
            }
            if (fields == null || fields.Contains("DiscountFlagE"))
            {
                priceE.DiscountFlag = p.DiscountFlagE == null ? true : (p.DiscountFlagE == 1 ? true : false);
                priceE.DiscountFlagSpecified = true;
            }
            if (fields == null || fields.Contains("PluCountE"))
            {
                priceE.Quantity = p.PluCountE == null ? 0 : p.PluCountE.Value;
                priceE.QuantitySpecified = true;
            }
            if (fields == null || fields.Contains("PriceUnitDesE"))
            {
                priceE.UnitDes = (!string.IsNullOrEmpty(p.PriceUnitDesE) ? p.PriceUnitDesE : string.Empty);
            }
            if (fields == null || fields.Contains("PriceStaggerE"))
            {
                if (p.PluStaggerPrices != null)
                {
                    foreach (PluStaggerPrice ps in p.PluStaggerPrices)
                    {
                        // Entity slot 5 becomes wire Index 4. Rows with any other UnitPriceIndex,
                        // outside 1 to 5, are never copied.
                        if (ps.UnitPriceIndex == 5)
                        {
                            StaggerPrice sp = new StaggerPrice()
                            {
                                Index = 4,
                                Condition = (double)ps.Condition,
                                Value = (double)ps.NewUnitPrice
                            };
                            lstStaggerPrice.Add(sp);
                        }
                    }
                }
            }
            // Kept only when "UnitPriceE" was requested and so gave it a unit code.
            if (!string.IsNullOrEmpty(priceE.UnitOfMeasureCode))
            { 
              lstItemPrice.Add(priceE);
            }
          
            // Always assigned, because priceA was added unconditionally. The array holds one to
            // five entries in slot order A to E, with unrequested B to E slots missing.
            item.ItemPrices = lstItemPrice.ToArray();
            // Stagger prices from all slots are assigned together, and only when at least one slot
            // produced a row.
            if (lstStaggerPrice.Count >0)
            { 
                item.StaggerPrices = lstStaggerPrice.ToArray();
            }
            //DateOffset
            List<DateOffset> lstDateOffset = new List<DateOffset>();
            // The packed-date offset is built even when not requested. Whether it is sent depends
            // on Type, which is set only inside the next block.
            DateOffset dateOffPackedDate = new DateOffset();
            if (fields == null || fields.Contains("IsPrintPackedDate"))
            {
                // Setting Type here is what later admits this offset into Dates.
                // "PackedDateFormat" alone therefore does not produce a packed-date entry.
                dateOffPackedDate.Type = DateOffsetType.Packed.ToString();
                // Unlike the price flags, a null print flag means false here. Only the value 1
                // enables printing.
                dateOffPackedDate.PrintEnabled = p.IsPrintPackedDate == null ? false : p.IsPrintPackedDate == 1 ? true : false;
                dateOffPackedDate.PrintEnabledSpecified = true;
                // The unit is the DateUnit's Id, defaulting to the Date member name. It decides
                // how the stored date string is interpreted just below.
                dateOffPackedDate.UnitOfOffset = p.PackedDateUnit != null ? p.PackedDateUnit.Id : DateOffsetUnitOfOffset.Date.ToString();
                if (!string.IsNullOrEmpty(p.PackedDate))
                {
                    // For a DateTime unit, the stored string is parsed with the current culture
                    // and rewritten as "yyyy-MM-ddTHH:mm:ss". If parsing fails, time keeps
                    // DateTime.MinValue, and that value is what gets formatted.
                    if (dateOffPackedDate.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString())
                    { 
                        DateTime time;
                        DateTime.TryParse(p.PackedDate,out time);
                        dateOffPackedDate.Value = time.ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                    else
                    { 
                        // Every other unit passes the stored string through unchanged. This offset
                        // has no Time branch, so a Time unit also lands here, unlike the sell-by
                        // and best-before offsets.
                        dateOffPackedDate.Value = p.PackedDate;
                    }
                }
                else
                { 
                    // An absent stored value is sent as the string "0", whatever the unit.
                    dateOffPackedDate.Value = "0";
                }
            }
            if (fields == null || fields.Contains("PackedDateFormat"))
            {
                // The print format is set whenever requested, but it only goes out if the block
                // above also set Type. The Default member name is used when the Plu has none.
                dateOffPackedDate.PrintFormat = p.PackedDateFormat != null ? p.PackedDateFormat.Id : PrintDateFormatEnums.Default.ToString();
            }
            // An empty Type means "IsPrintPackedDate" was not requested, so the offset is dropped.
            if (!string.IsNullOrEmpty( dateOffPackedDate.Type))
            { 
              lstDateOffset.Add(dateOffPackedDate);
            }

            // The sell-by offset mirrors the packed-date one, but it also reformats Time units.
            DateOffset dateOffSelByDat = new DateOffset();
            if (fields == null || fields.Contains("IsPrintSellByDate"))
            {
                // Type is set only when "IsPrintSellByDate" is requested, and it gates inclusion
                // below.
                dateOffSelByDat.Type = DateOffsetType.SellBy.ToString();
                // A null flag gives false; only 1 enables printing.
                dateOffSelByDat.PrintEnabled = p.IsPrintSellByDate == null ? false : p.IsPrintSellByDate == 1 ? true : false;
                dateOffSelByDat.PrintEnabledSpecified = true;
                // Falls back to the Date unit name when the Plu has no sell-by unit.
                dateOffSelByDat.UnitOfOffset = p.SellByDateUnit != null ? p.SellByDateUnit.Id : DateOffsetUnitOfOffset.Date.ToString();
                if (!string.IsNullOrEmpty(p.SellByDate))
                {
                    // A DateTime unit reparses the string with the current culture and emits it
                    // with both date and time. A failed parse emits DateTime.MinValue.
                    if (dateOffSelByDat.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString())
                    {
                        DateTime time;
                        DateTime.TryParse(p.SellByDate,out time);
                        dateOffSelByDat.Value = time.ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                    else if (dateOffSelByDat.UnitOfOffset == DateOffsetUnitOfOffset.Time.ToString())
                    {
                        DateTime time;
                        DateTime.TryParse(p.SellByDate, out time);
                        dateOffSelByDat.Value = time.ToString("HH:mm:ss");   
                    }
                    else
                    {
                        // Date, Days and any other unit pass the stored string through as it is.
                        dateOffSelByDat.Value = p.SellByDate;
                    }
                }
                else
                {
                    // An empty or null stored value is sent as "0".
                    dateOffSelByDat.Value = "0";
                }
            }
            if (fields == null || fields.Contains("SellByDateFormat"))
            {
                // Applied even when Type stays empty, in which case the whole offset is discarded
                // below.
                dateOffSelByDat.PrintFormat = p.SellByDateFormat != null ? p.SellByDateFormat.Id : PrintDateFormatEnums.Default.ToString(); 
            }
            if (!string.IsNullOrEmpty(dateOffSelByDat.Type))
            {
                lstDateOffset.Add(dateOffSelByDat);
            }

            // The best-before offset follows the same rules as the sell-by offset.
            DateOffset dateOffBestBefDat = new DateOffset();
            if (fields == null || fields.Contains("IsPrintBestBeforeDate"))
            {
                // Type is set only when "IsPrintBestBeforeDate" is requested, and an empty Type
                // excludes the offset.
                dateOffBestBefDat.Type = DateOffsetType.BestBefore.ToString();
                // A null flag gives false; only 1 enables printing.
                dateOffBestBefDat.PrintEnabled = p.IsPrintBestBeforeDate == null ? false : p.IsPrintBestBeforeDate == 1 ? true : false;
                dateOffBestBefDat.PrintEnabledSpecified = true;
                dateOffBestBefDat.UnitOfOffset = p.BestBeforeDateUnit != null ? p.BestBeforeDateUnit.Id : DateOffsetUnitOfOffset.Date.ToString();
                if (!string.IsNullOrEmpty(p.BestBeforeDate))
                {
                    // A DateTime unit reparses the string with the current culture into
                    // "yyyy-MM-ddTHH:mm:ss".
                    if (dateOffBestBefDat.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString())
                    {
                        DateTime time;
                        DateTime.TryParse(p.BestBeforeDate,out time);
                        dateOffBestBefDat.Value = time.ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                    else if (dateOffBestBefDat.UnitOfOffset == DateOffsetUnitOfOffset.Time.ToString())
                    {
                        DateTime time;
                        DateTime.TryParse(p.BestBeforeDate,out time);
                        dateOffBestBefDat.Value = time.ToString("HH:mm:ss");
                    }
                    else
                    { 
                        // Other units keep the raw string.
                        dateOffBestBefDat.Value = p.BestBeforeDate;
                    }
                }
                else
                { 
                    // A missing value goes out as "0".
                    dateOffBestBefDat.Value = "0";
                }
            }
            if (fields == null || fields.Contains("BestBeforeDateFormat"))
            {
                dateOffBestBefDat.PrintFormat = p.BestBeforeDateFormat != null ? p.BestBeforeDateFormat.Id : PrintDateFormatEnums.Default.ToString(); 
            }
            if (!string.IsNullOrEmpty(dateOffBestBefDat.Type))
            {
                lstDateOffset.Add(dateOffBestBefDat);
            }
          
            // Dates is assigned only when at least one offset was admitted, and then holds them in
            // the order packed, sell-by, best-before.
            if (lstDateOffset.Count >0)
            { 
              item.Dates = lstDateOffset.ToArray();
            }

            if (fields == null || fields.Contains("GroupNo"))
            {
                // A null group is sent as 0. ItemGroupIDSpecified is set so that 0 still appears
                // on the wire.
                item.ItemGroupID = p.GroupNo.HasValue ? p.GroupNo.Value : 0;
                item.ItemGroupIDSpecified = true;
            }
            if (fields == null || fields.Contains("CategoryNo"))
            {
                // Only CategoryNoA is carried, as a one-element array. The key checked is
                // "CategoryNo", not "CategoryNoA".
                List<int> cateneg = new List<int>();
                cateneg.Add(p.CategoryNoA.HasValue ? p.CategoryNoA.Value : 0 );
                item.CategoryIDs = cateneg.ToArray();
            }
            if (fields == null || fields.Contains("TareNoA"))
            {
                List<int> tran = new List<int>();
                // Only the first tare is sent, as a single-element array, with null becoming 0.
                tran.Add(p.TareNoA.HasValue ? p.TareNoA.Value : 0 );
                item.Tares = tran.ToArray();
            }
            if (fields == null || fields.Contains("BarcodeNo"))
            {
                List<int> barn = new List<int>();
                // Only the single barcode number is sent, as a one-element array, with null
                // becoming 0.
                barn.Add(p.BarcodeNo.HasValue ? p.BarcodeNo.Value : 0 );
                item.Barcodes = barn.ToArray();
            }
            if (fields == null || fields.Contains("TaxRuleNoA"))
            {
                List<int> taxn = new List<int>();
                // Only TaxRuleNoA is carried, wrapped in a one-element array.
                taxn.Add(p.TaxRuleNoA.HasValue ? p.TaxRuleNoA.Value : 0 );
                item.Taxes = taxn.ToArray();
            }
            if (fields == null || fields.Contains("NutritionNo"))
            {
                List<int> nutn = new List<int>();
                // The nutrition number is sent as a one-element array, with null becoming 0.
                nutn.Add(p.NutritionNo.HasValue ? p.NutritionNo.Value : 0 );
                item.NutritionInformation = nutn.ToArray();
            }
            // Label formats A, B and C are tagged with Index 0, 1 and 2. The reverse conversion
            // reads them back by their position in the array.
            List<ItemLabelFormatID> lstItemlabFormat = new List<ItemLabelFormatID>();
            if (fields == null || fields.Contains("LabelNoA"))
            {
                // A null label number is sent as 0, so a requested label always appears with an
                // explicit value.
                ItemLabelFormatID idA = new ItemLabelFormatID()
                {
                    Index = 0,
                    Value = p.LabelNoA.HasValue ? p.LabelNoA.Value : 0
                };
                lstItemlabFormat.Add(idA);
            }
            if (fields == null || fields.Contains("LabelNoB"))
            {
                ItemLabelFormatID idB = new ItemLabelFormatID()
                {
                    Index = 1,
                    Value = p.LabelNoB.HasValue ? p.LabelNoB.Value : 0
                };
                lstItemlabFormat.Add(idB);
            }
            if (fields == null || fields.Contains("LabelNoC"))
            {
                ItemLabelFormatID idC = new ItemLabelFormatID()
                {
                    Index = 2,
                    Value = p.LabelNoC.HasValue ? p.LabelNoC.Value : 0
                };
                lstItemlabFormat.Add(idC);
            }
            // LabelFormats is left null when none of the three label keys was requested.
            if (lstItemlabFormat.Count > 0)
            { 
                item.LabelFormats = lstItemlabFormat.ToArray();
            }

            // The fixed weight is sent as a single quantity whose unit is always KGM. A null
            // weight becomes 0.
            if (fields == null || fields.Contains("FixWeight"))
            {
                List<ItemFixedQuantity> fixeq = new List<ItemFixedQuantity>() 
                {
                    new ItemFixedQuantity()
                    {
                        Value = p.FixWeight.HasValue ? (double)p.FixWeight.Value : 0,
                        UnitOfMeasureCode = UnitOfMeasureCodeEnums.KGM.ToString()
                    }
                };
                item.FixedQuantity = fixeq.ToArray();
            }
            if (fields == null || fields.Contains("TraceNo"))
            {
                // A null or empty trace number is normalised to an empty string.
                item.TraceInfoID = !string.IsNullOrEmpty(p.TraceNo) ? p.TraceNo : string.Empty;
            }
            if (fields == null || fields.Contains("IsTraceable"))
            {
                // A null flag means not traceable. Only the value 1 gives true.
                item.TraceabilityFlag = p.IsTraceable == null ? false : (p.IsTraceable.Value == 1 ? true : false);
                item.TraceabilityFlagSpecified = true;
            }
            if (fields == null || fields.Contains("PriceRuleNo"))
            {
                // A null price rule is sent as 0 and marked specified.
                item.PriceRule = p.PriceRuleNo.HasValue ?	 p.PriceRuleNo.Value : 0;
                item.PriceRuleSpecified = true;
            }
            //Images
            List<ItemImage> lstItemImage = new List<ItemImage>();
             // Images A, B and C take Index 0, 1 and 2, each with the fixed Type "Item".
             if (fields == null || fields.Contains("GraphicNoA"))
            {
                // An empty or null graphic number is sent as the string "0". The reverse
                // conversion copies that "0" back as it is.
                ItemImage itimg1 = new ItemImage()
                {
                    Index = 0,
                    Type = "Item",
                    Value = (!string.IsNullOrEmpty(p.GraphicNoA) ? p.GraphicNoA : "0")
                };
                lstItemImage.Add(itimg1);
            }
            if (fields == null || fields.Contains("GraphicNoB"))
            {
                ItemImage itimg2 = new ItemImage()
                {
                    Index = 1,
                    Type = "Item",
                    Value = (!string.IsNullOrEmpty(p.GraphicNoB) ? p.GraphicNoB : "0")
                };
                lstItemImage.Add(itimg2);
            }
            if (fields == null || fields.Contains("GraphicNoC"))
            {
                ItemImage itimg3 = new ItemImage()
                {
                    Index = 2,
                    Type = "Item",
                    Value = (!string.IsNullOrEmpty(p.GraphicNoC) ? p.GraphicNoC : "0")
                };
                lstItemImage.Add(itimg3);
            }
            // Images is left null when no graphic key was requested.
            if (lstItemImage.Count >0)
            { 
               item.Images = lstItemImage.ToArray();
            }
            // The wrapper returned carries the built Item plus the DeptNo set at the start.
            // UpdateFields is not set in this direction.
            dataObj.Data = item;
            return dataObj;
        }

        /// <summary>
        /// Builds a Plu from an Item and lists, in UpdateFields, the snake_case column names whose
        /// values came from the Item. Every column the Item does not supply gets a default, so the
        /// entity is fully populated either way. Arrays are read by position or index, and entries
        /// beyond the known slots are ignored. p must be non-null.
        /// </summary>
        public DataWrapperDto<Plu> Convert(Item p)
        {
            // plu_no and dept_no are always listed, even when the Item has no DepartmentID.
            List<string> fields = new List<string>();
            fields.Add("plu_no");
            fields.Add("dept_no");
            DataWrapperDto<Plu> dataObj = new DataWrapperDto<Plu>();
            // Copied as is, so the wrapper's DeptNo is left without a value when the Item has no
            // department.
            dataObj.DeptNo = p.DepartmentID;//for find Pos
            // Creation metadata is filled for every conversion. Zone "NA", IsEnabled 1, the
            // current user's Id as creator, CLocation 0, and local DateTime.Now for both
            // timestamps, taken by two separate calls.
            Plu plu = new Plu()
            {
                Zone=new Zone (){Id="NA"},
                PluNo = p.PLU,
                IsEnabled= 1,
                Creator =CurrentUser.Id,
                CDatetime =DateTime.Now, 
                CLocation=0,
                MDatetime=DateTime.Now
            };
            if(p.DepartmentID.HasValue)
            {
                plu.DeptNo = p.DepartmentID.Value;
                // dept_no is already in the list from the start, so with a department present it
                // appears twice. Consumers of UpdateFields may see repeated names here and below.
                fields.Add("dept_no");
            }
            if(p.AlternativeItemIDs !=null &&  p.AlternativeItemIDs.Length >0)
            {
                 // Only the first alternative ID is used. Any further IDs are ignored.
                 plu.ItemNo = !string.IsNullOrEmpty(p.AlternativeItemIDs[0]) ? p.AlternativeItemIDs[0] : string.Empty;
                 fields.Add("item_no");
            }
            else
            {
                // An absent or empty ID array gives an empty ItemNo, and item_no is not listed.
                plu.ItemNo = string.Empty;
            }
            if (p.Descriptions !=null )
            {  
                // Descriptions are matched by Type, not by position. If two share a Type, the
                // later one overwrites the earlier and its column name is added again.
                foreach (ItemDescription desc in p.Descriptions)
	            {
		            if(desc.Type == DescriptionTypeCodesEnums.Text)
		            {
		                // A Text description with a null Value is skipped entirely, so name_text_a
		                // is not listed. Text2 below is always taken, with null turned into an
		                // empty string.
		                if(desc.Value  != null )
		                {
		                    plu.NameTextA = !string.IsNullOrEmpty(desc.Value) ? desc.Value : string.Empty;
		                    fields.Add("name_text_a");
		                }
		            }
		            else if(desc.Type == DescriptionTypeCodesEnums.Text2)
		            {
		                plu.NameTextB = !string.IsNullOrEmpty(desc.Value) ? desc.Value : string.Empty;
		                fields.Add("name_text_b");
		            }
		            else if(desc.Type == DescriptionTypeCodesEnums.CommodityGroup)
		            {
		                // The commodity group is read from ID. IDSpecified is not checked, so an
		                // unspecified ID is copied as it stands.
		                plu.EtNo =desc.ID;
		                fields.Add("et_no");
		            }
	            }
            }
            // These fallbacks give name and commodity columns a value when no matching description
            // arrived. Their column names are not listed.
            if (plu.NameTextA == null)
            { 
              plu.NameTextA = string.Empty;
            }
            if (plu.NameTextB == null)
            { 
                plu.NameTextB = string.Empty;
            }
            if (!plu.EtNo.HasValue)
            { 
                plu.EtNo = 0;
            }

            // Price slots are chosen by each entry's position in the array, not by its Index
            // property. Two entries fill A and B, and a sixth or later entry is ignored.
            if (p.ItemPrices !=null )
            {
                int i = 0;
                foreach (ItemItemPrice itemIt in p.ItemPrices)
	            {
		            if (i==0)
	                {
	                    // The conversion from double to decimal throws OverflowException for NaN,
	                    // infinity or values outside the decimal range.
	                    plu.UnitPriceA = (decimal)itemIt.Value;
	                    fields.Add("unit_price_a");
	                    // Booleans are stored as 1 or 0. In the other direction only 1 reads back
	                    // as true.
	                    plu.PriceChangeFlagA = itemIt.PriceOverrideFlag ? (short)1 : (short)0;
	                    fields.Add("price_change_flag_a");
	                    plu.DiscountFlagA = itemIt.DiscountFlag ? (short)1 : (short)0;
	                    fields.Add("discount_flag_a");
	                    plu.PluCountA = itemIt.Quantity;
	                    fields.Add("plu_count_a");
	                    // A null unit falls back to KGM and is not listed as updated. An empty
	                    // string passes this check and is stored as the unit Id.
	                    if (itemIt.UnitOfMeasureCode !=null)
	                    {
	                        plu.PriceUnitA = new MeasureUnit() { Id = itemIt.UnitOfMeasureCode};
	                        fields.Add("price_unit_a");
	                    }
	                    else
	                    { 
	                      plu.PriceUnitA = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
	                    }
	                    // A null or empty description is stored as an empty string and not listed.
	                    if (!string.IsNullOrEmpty(itemIt.UnitDes))
	                    {
	                        plu.PriceUnitDesA = itemIt.UnitDes; 
	                        fields.Add("price_unit_des_a");
	                    }
	                    else
	                    { 
	                     plu.PriceUnitDesA = string.Empty;
	                    }
	                }
	                else if (i ==1)
	                {
		                // The second array entry fills slot B, whatever its Index says.
		                plu.UnitPriceB = (decimal)itemIt.Value;
		                fields.Add("unit_price_b");
		                plu.PriceChangeFlagB = itemIt.PriceOverrideFlag ? (short)1 : (short)0; 
		                fields.Add("price_change_flag_b");
	                    plu.DiscountFlagB = itemIt.DiscountFlag ? (short)1 : (short)0;
	                    fields.Add("discount_flag_b");
	                    plu.PluCountB = itemIt.Quantity;
	                    fields.Add("plu_count_b");
	                    // The same null-unit rule applies: KGM is substituted and price_unit_b is
	                    // not listed.
	                    if (itemIt.UnitOfMeasureCode != null)
	                    {
	                        plu.PriceUnitB= new MeasureUnit() { Id = itemIt.UnitOfMeasureCode};
	                        fields.Add("price_unit_b");
	                    }
	                    else
	                    { 
	                      plu.PriceUnitB = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
	                    }
	                    if (!string.IsNullOrEmpty(itemIt.UnitDes))
	                    {
	                        plu.PriceUnitDesB = itemIt.UnitDes; 
	                        fields.Add("price_unit_des_b");
	                    }
	                    else
	                    {
	                        plu.PriceUnitDesB = string.Empty;
	                    }
	                }
	                else if (i==2)
	                {
		                // The third entry fills slot C.
		                plu.UnitPriceC = (decimal)itemIt.Value;
		                fields.Add("unit_price_c");
		                plu.PriceChangeFlagC = itemIt.PriceOverrideFlag ? (short)1 : (short)0; 
		                fields.Add("price_change_flag_c");
	                    plu.DiscountFlagC = itemIt.DiscountFlag ? (short)1 : (short)0;
	                    fields.Add("discount_flag_c");
	                    plu.PluCountC = itemIt.Quantity;
	                    fields.Add("plu_count_c");
	                    if (itemIt.UnitOfMeasureCode != null)
	                    {
	                        plu.PriceUnitC = new MeasureUnit() { Id = itemIt.UnitOfMeasureCode};
	                        fields.Add("price_unit_c");
	                    }
	                    else
	                    { 
	                      plu.PriceUnitC = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
	                    }
	                    if (!string.IsNullOrEmpty(itemIt.UnitDes))
	                    {
	                        plu.PriceUnitDesC = itemIt.UnitDes; 
	                        fields.Add("price_unit_des_c");
	                    }
	                    else
	                    {
	                        plu.PriceUnitDesC = string.Empty;
	                    }
	                }
	                else if (i==3)
	                {
		                // The fourth entry fills slot D.
		                plu.UnitPriceD = (decimal)itemIt.Value;
		                fields.Add("unit_price_d");
		                plu.PriceChangeFlagD = itemIt.PriceOverrideFlag ? (short)1 : (short)0;
		                fields.Add("price_change_flag_d"); 
	                    plu.DiscountFlagD = itemIt.DiscountFlag ? (short)1 : (short)0;
	                    fields.Add("discount_flag_d");
	                    plu.PluCountD = itemIt.Quantity;
	                    fields.Add("plu_count_d");
	                    if (itemIt.UnitOfMeasureCode != null)
	                    {
	                        plu.PriceUnitD = new MeasureUnit() { Id = itemIt.UnitOfMeasureCode};
	                        fields.Add("price_unit_d");
	                    }
	                    else
	                    { 
	                      plu.PriceUnitD = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
	                    }
	                    if (!string.IsNullOrEmpty(itemIt.UnitDes))
	                    {
	                        plu.PriceUnitDesD = itemIt.UnitDes; 
	                        fields.Add("price_unit_des_d");
	                    }
	                    else
	                    {
	                        plu.PriceUnitDesD = string.Empty;
	                    }
	                }
	                else if (i == 4)
	                {
		                // The fifth entry fills slot E. Later entries match no branch and are
		                // dropped.
		                plu.UnitPriceE = (decimal)itemIt.Value;
		                fields.Add("unit_price_e");
		                plu.PriceChangeFlagE =itemIt.PriceOverrideFlag ? (short)1 : (short)0;
		                fields.Add("price_change_flag_e"); 
	                    plu.DiscountFlagE = itemIt.DiscountFlag ? (short)1 : (short)0;
	                    fields.Add("discount_flag_e");
	                    plu.PluCountE = itemIt.Quantity;
	                    fields.Add("plu_count_e");
	                    if (itemIt.UnitOfMeasureCode != null)
	                    {
	                        plu.PriceUnitE= new MeasureUnit() { Id = itemIt.UnitOfMeasureCode};
	                        fields.Add("price_unit_e");
	                    }
	                    else
	                    { 
	                      plu.PriceUnitE = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
	                    }
	                    if (!string.IsNullOrEmpty(itemIt.UnitDes))
	                    {
	                        plu.PriceUnitDesE = itemIt.UnitDes; 
	                        fields.Add("price_unit_des_e");
	                    }
	                    else
	                    {
	                        plu.PriceUnitDesE = string.Empty;
	                    }
	                }
		            // The position counter advances for every entry, including ones past slot E,
		            // so no later entry can reuse a slot.
		            i++;
	            }
            }
            // A null PriceUnitA means the loop never reached position 0. The slot is zero-filled
            // with a KGM unit, and flags of 0 read back as false in the other direction. None of
            // these columns are listed.
            if (plu.PriceUnitA == null)
            { 
                plu.UnitPriceA = 0;
                plu.PriceUnitA = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
                plu.PriceChangeFlagA = 0;
                plu.DiscountFlagA = 0;
                plu.PluCountA = 0;
                plu.PriceUnitA = new MeasureUnit() {Id=UnitOfMeasureCodeEnums.KGM.ToString()};
                plu.PriceUnitDesA = string.Empty ;
            }
            // The same default fill applies to slot B when fewer than two prices arrived.
            if (plu.PriceUnitB == null)
            { 
                plu.UnitPriceB = 0;
                plu.PriceUnitB = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
                plu.PriceChangeFlagB = 0;
                plu.DiscountFlagB = 0;
                plu.PluCountB = 0;
                plu.PriceUnitB = new MeasureUnit() {Id=UnitOfMeasureCodeEnums.KGM.ToString()};
                plu.PriceUnitDesB = string.Empty;
            }
            // The same default fill applies to slot C.
            if (plu.PriceUnitC == null)
            { 
                plu.UnitPriceC = 0;
                plu.PriceUnitC = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
                plu.PriceChangeFlagC = 0;
                plu.DiscountFlagC = 0;
                plu.PluCountC = 0;
                plu.PriceUnitC = new MeasureUnit() {Id=UnitOfMeasureCodeEnums.KGM.ToString()};
                plu.PriceUnitDesC = string.Empty;

            }
            // The same default fill applies to slot D.
            if (plu.PriceUnitD == null)
            { 
                plu.UnitPriceD = 0;
                plu.PriceUnitD = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
                plu.PriceChangeFlagD = 0;
                plu.DiscountFlagD = 0;
                plu.PluCountD = 0;
                plu.PriceUnitD = new MeasureUnit() {Id=UnitOfMeasureCodeEnums.KGM.ToString()};
                plu.PriceUnitDesD = string.Empty;
            }
            // The same default fill applies to slot E, which is reached whenever the Item carried
            // fewer than five prices.
            if (plu.PriceUnitE == null)
            { 
                plu.UnitPriceE = 0;
                plu.PriceUnitE = new MeasureUnit() { Id = UnitOfMeasureCodeEnums.KGM.ToString() };
                plu.PriceChangeFlagE = 0;
                plu.DiscountFlagE = 0;
                plu.PluCountE = 0;
                plu.PriceUnitE = new MeasureUnit() {Id=UnitOfMeasureCodeEnums.KGM.ToString()};
                plu.PriceUnitDesE = string.Empty;
            }

            // Date offsets are matched by their Type string against the enum member names. Unknown
            // types are ignored, and a repeated type overwrites the earlier one.
            if (p.Dates != null)
            {
                foreach (DateOffset dof in p.Dates)
	            {
	                if (dof.Type ==  DateOffsetType.BestBefore.ToString())
	                {
	                    // PrintEnabled becomes 1 or 0 and is always listed once the type matches.
	                    plu.IsPrintBestBeforeDate = dof.PrintEnabled ? (short)1 : (short)0;
	                    fields.Add("is_print_best_before_date");
	                    // An empty unit is replaced by the Date member name, and the unit column
	                    // is then not listed.
	                    if (!string.IsNullOrEmpty(dof.UnitOfOffset))
	                    {
	                        plu.BestBeforeDateUnit = new DateUnit() { Id = dof.UnitOfOffset};
	                        fields.Add("best_before_date_unit");
	                    }
	                    else
	                    {
	                        plu.BestBeforeDateUnit = new DateUnit() { Id = DateOffsetUnitOfOffset.Date.ToString() };
	                    }
	                    if (!string.IsNullOrEmpty(dof.Value))
	                    {
	                        string bestVal = dof.Value;
	                        // For a DateTime unit, only the part before 'T' is stored. A value
	                        // written by the other direction as "yyyy-MM-ddTHH:mm:ss" comes back
	                        // as its date part alone.
	                        if (dof.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString() && bestVal.Contains("T"))
	                        {
	                            string[] sp = bestVal.Split('T');
	                            bestVal = sp[0];
	                        }
	                        plu.BestBeforeDate = bestVal;
	                        fields.Add("best_before_date");
	                    }
	                    else 
	                    {
		                    // An empty value gets a default chosen from the unit as sent, not from
		                    // the substituted unit. Date, Days and anything unrecognised give "0",
		                    // Time gives "00:00:00", and DateTime gives a fixed date string. The
		                    // column is not listed in any of these cases.
		                    if (dof.UnitOfOffset == DateOffsetUnitOfOffset.Date.ToString())
		                    {
		                        plu.BestBeforeDate = "0";
		                    }
		                    else if (dof.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString())
		                    {
		                        plu.BestBeforeDate = "1970-01-01";
		                    }
		                    else if (dof.UnitOfOffset == DateOffsetUnitOfOffset.Time.ToString())
		                    {
		                        plu.BestBeforeDate = "00:00:00";
		                    }
		                    else if(dof.UnitOfOffset == DateOffsetUnitOfOffset.Days.ToString())
		                    {
		                        plu.BestBeforeDate = "0";
		                    }
                            else
                            {
                                plu.BestBeforeDate = "0";
                            }
	                    }
	                    // An empty print format falls back to the Default member name, and the
	                    // format column is not listed.
	                    if (!string.IsNullOrEmpty(dof.PrintFormat))
	                    {
	                        plu.BestBeforeDateFormat =new PrintDateFormat() { Id = dof.PrintFormat};
	                        fields.Add("best_before_date_format");
	                    }
	                    else
	                    {
	                        plu.BestBeforeDateFormat = new PrintDateFormat() { Id = PrintDateFormatEnums.Default.ToString() };
	                    }
	                }
	                else if (dof.Type == DateOffsetType.SellBy.ToString())
	                {
	                    // The sell-by offset follows the same rules as best-before: the flag is
	                    // stored as 1 or 0 and always listed.
	                    plu.IsPrintSellByDate = dof.PrintEnabled ? (short)1 : (short)0;
	                    fields.Add("is_print_sell_by_date");
	                    // An empty unit falls back to Date and is not listed.
	                    if (!string.IsNullOrEmpty(dof.UnitOfOffset))
	                    {
	                        plu.SellByDateUnit = new DateUnit() { Id = dof.UnitOfOffset };
	                        fields.Add("sell_by_date_unit");
	                    }
	                    else
	                    {
	                        plu.SellByDateUnit = new DateUnit() { Id = DateOffsetUnitOfOffset.Date.ToString() };
	                    }
	                    if (!string.IsNullOrEmpty(dof.Value))
	                    {
	                        string sellByval = dof.Value;
	                        // For a DateTime unit, the date part before 'T' is kept. Other units
	                        // keep the value as it is.
	                        if (dof.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString() && sellByval.Contains("T"))
	                        {
	                            string[] sp = sellByval.Split('T');
	                            sellByval = sp[0];
	                        }
	                        plu.SellByDate = sellByval;
	                        fields.Add("sell_by_date");
	                    }
	                    else
	                    {
		                    // An empty value gets its default from the incoming unit: midnight for
		                    // Time, the fixed date string for DateTime, and "0" otherwise.
		                    if (dof.UnitOfOffset == DateOffsetUnitOfOffset.Date.ToString())
		                    {
		                        plu.SellByDate = "0";
		                    }
		                    else if (dof.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString())
		                    {
		                        plu.SellByDate = "1970-01-01";
		                    }
		                    else if (dof.UnitOfOffset == DateOffsetUnitOfOffset.Time.ToString())
		                    {
		                        plu.SellByDate = "00:00:00";
		                    }
		                    else if (dof.UnitOfOffset == DateOffsetUnitOfOffset.Days.ToString())
		                    {
		                        plu.SellByDate = "0";
		                    }
                            else
                            {
                                plu.SellByDate = "0";
                            }
	                    }
	                    // An empty print format falls back to Default.
	                    if (!string.IsNullOrEmpty(dof.PrintFormat))
	                    {
	                        plu.SellByDateFormat = new PrintDateFormat() { Id = dof.PrintFormat};
	                        fields.Add("sell_by_date_format");
	                    }
	                    else
	                    {
	                        plu.SellByDateFormat = new PrintDateFormat() { Id = PrintDateFormatEnums.Default.ToString() };
	                    }
	                }
	                else if (dof.Type == DateOffsetType.Packed.ToString())
	                {
	                    // The packed-date offset follows the same rules as the other two: the flag
	                    // is stored as 1 or 0 and always listed.
	                    plu.IsPrintPackedDate = dof.PrintEnabled ? (short)1 : (short)0;
	                    fields.Add("is_print_packed_date");
	                    // An empty unit falls back to Date and is not listed.
	                    if (!string.IsNullOrEmpty(dof.UnitOfOffset))
	                    {
	                        plu.PackedDateUnit = new DateUnit() { Id = dof.UnitOfOffset };
	                        fields.Add("packed_date_unit");
	                    }
	                    else
	                    {
	                        plu.PackedDateUnit = new DateUnit() { Id = DateOffsetUnitOfOffset.Date.ToString() };
	                    }
	                    if (!string.IsNullOrEmpty(dof.Value))
	                    {
	                        string packedDatevalue = dof.Value;
	                        // A DateTime value keeps only its date part when it contains 'T'.
	                        if (dof.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString() && packedDatevalue.Contains("T"))
	                        {
	                            string[] sp = packedDatevalue.Split('T');
	                            packedDatevalue = sp[0];
	                        }
	                        plu.PackedDate = packedDatevalue;
	                        fields.Add("packed_date");
	                    }
	                    else
	                    {
		                    // An empty value gets its default by unit, exactly as for best-before
		                    // and sell-by.
		                    if (dof.UnitOfOffset == DateOffsetUnitOfOffset.Date.ToString())
		                    {
		                        plu.PackedDate = "0";
		                    }
		                    else if (dof.UnitOfOffset == DateOffsetUnitOfOffset.DateTime.ToString())
		                    {
		                        plu.PackedDate = "1970-01-01";
		                    }
		                    else if (dof.UnitOfOffset == DateOffsetUnitOfOffset.Time.ToString())
		                    {
		                        plu.PackedDate = "00:00:00";
		                    }
		                    else if (dof.UnitOfOffset == DateOffsetUnitOfOffset.Days.ToString())
		                    {
		                        plu.PackedDate = "0";
		                    }
                            else
                            {
                                plu.PackedDate = "0";
                            }
	                    }
	                    // An empty print format falls back to Default and is not listed.
	                    if (!string.IsNullOrEmpty(dof.PrintFormat))
	                    {
	                        plu.PackedDateFormat = new PrintDateFormat() { Id = dof.PrintFormat};
	                        fields.Add("packed_date_format");
	                    }
	                    else
	                    {
	                        plu.PackedDateFormat = new PrintDateFormat() { Id = PrintDateFormatEnums.Default.ToString() };
	                    }
	                }
	            }
            }
            // A matched offset always sets its date string, so a null here means the Item had no
            // best-before entry. The offset then gets printing off, the Date unit, "0" and the
            // Default format, with nothing listed.
            if (plu.BestBeforeDate == null)
            { 
                plu.IsPrintBestBeforeDate = 0;
                plu.BestBeforeDateUnit = new DateUnit() { Id = DateOffsetUnitOfOffset.Date.ToString() };
                plu.BestBeforeDate = "0";
                plu.BestBeforeDateFormat = new PrintDateFormat() { Id = PrintDateFormatEnums.Default.ToString() };
            }
            // The same default fill applies when no sell-by offset arrived.
            if (plu.SellByDate == null)
            { 
                plu.IsPrintSellByDate = 0;
                plu.SellByDateUnit = new DateUnit() { Id = DateOffsetUnitOfOffset.Date.ToString() };
                plu.SellByDate = "0";
                plu.SellByDateFormat = new PrintDateFormat() { Id = PrintDateFormatEnums.Default.ToString() };
            }
            // The same default fill applies when no packed-date offset arrived.
            if (plu.PackedDate == null)
            { 
                plu.IsPrintPackedDate = 0;
                plu.PackedDateUnit = new DateUnit() { Id = DateOffsetUnitOfOffset.Date.ToString() };
                plu.PackedDate = "0";
                plu.PackedDateFormat = new PrintDateFormat() { Id = PrintDateFormatEnums.Default.ToString() };
            }
            // A missing group becomes 0 and is not listed as updated.
            if (p.ItemGroupID.HasValue)
            {
                plu.GroupNo = p.ItemGroupID.Value;
                fields.Add("group_no");
            }
            else
            {
                plu.GroupNo = 0;
            }
            // A non-null array is expected to hold at least one element, because only index 0 is
            // read and an empty array throws IndexOutOfRangeException. Further elements are
            // ignored.
            if (p.CategoryIDs !=null)
            {
                plu.CategoryNoA = p.CategoryIDs[0];
                fields.Add("category_no_a");
            }
            else
            {
                plu.CategoryNoA = 0;
            }
            // The same first-element rule applies to tares: only Tares[0] is stored, and a null
            // array gives 0.
            if (p.Tares !=null)
            {
                plu.TareNoA = p.Tares[0];
                fields.Add("tare_no_a");
            }
            else
            {
                plu.TareNoA = 0;
            }
            // Only the first barcode number is stored.
            if (p.Barcodes !=null)
            {
                plu.BarcodeNo = p.Barcodes[0];
                fields.Add("barcode_no");
            }
            else
            {
                plu.BarcodeNo = 0;
            }
            // Only the first tax is stored, as TaxRuleNoA.
            if (p.Taxes !=null)
            {
                plu.TaxRuleNoA = p.Taxes[0];
                fields.Add("tax_rule_no_a");
            }
            else
            {
                plu.TaxRuleNoA = 0;
            }
            // Only the first nutrition number is stored.
            if (p.NutritionInformation !=null)
            {
                plu.NutritionNo = p.NutritionInformation[0];
                fields.Add("nutrition_no");
            }
            else
            {
                plu.NutritionNo = 0;
            }
            // Label slots are assigned by array position, not by the entry's Index. A fourth or
            // later entry is counted but stored nowhere.
            if (p.LabelFormats !=null )
            {
                int i = 0;
                foreach (ItemLabelFormatID ilf in p.LabelFormats)
                {
	                   if (i==0 )
	                   {
	                    plu.LabelNoA =ilf.Value;
	                    fields.Add("label_no_a");
                       }
	                   else if(i == 1)
	                   {
		                    plu.LabelNoB =ilf.Value;
		                    fields.Add("label_no_b");
	                   }
	                   else if(i == 2)
	                   {
		                    plu.LabelNoC =ilf.Value;
		                    fields.Add("label_no_c");
	                   }
	                   i++;
                }
            }
            // Labels not supplied become 0 without being listed.
            if (!plu.LabelNoA.HasValue)
            { 
                plu.LabelNoA = 0;
            }
            if (!plu.LabelNoB.HasValue)
            { 
                plu.LabelNoB = 0;
            }
            if (!plu.LabelNoC.HasValue)
            { 
                plu.LabelNoC = 0;
            }
            // Only the first fixed quantity is read, and its unit is ignored. A non-null but empty
            // array throws IndexOutOfRangeException.
            if (p.FixedQuantity !=null)
            {
                plu.FixWeight = (decimal)p.FixedQuantity[0].Value;
                fields.Add("fix_weight");
            }
            else
            {
                plu.FixWeight = 0;
            }
            if (!string.IsNullOrEmpty (p.TraceInfoID))
            {
                plu.TraceNo =p.TraceInfoID;
                fields.Add("trace_no");
            }
            else
            {
                plu.TraceNo = string.Empty;
            }
            if (p.TraceabilityFlag !=null)
            {
                // The flag is nullable here. A true value is stored as 1 and false as 0, and
                // either is listed once present.
                plu.IsTraceable = p.TraceabilityFlag.Value && p.TraceabilityFlag.HasValue ? (short)1 : (short)0;
                fields.Add("is_traceable");
            }
            else
            {
                plu.IsTraceable = 0;
            }
            // A missing price rule becomes 0 and is not listed.
            if (p.PriceRule!= null)
            {
                plu.PriceRuleNo = p.PriceRule.Value;
                fields.Add("price_rule_no");
            }
            else
            {
                plu.PriceRuleNo = 0;
            }
          
            //Images
            if (p.Images !=null)
            {
                // Unlike prices and labels, images are matched by their Index property. An image
                // with Index 3 or higher is ignored, and a repeated Index overwrites the earlier
                // one.
                foreach (ItemImage imag in p.Images)
	            {
	                if (imag.Index == 0)
	                {
	                    // The value is copied as sent, including null or the "0" placeholder the
	                    // other direction emits for an empty graphic.
	                    plu.GraphicNoA = imag.Value;
	                    fields.Add("graphic_no_a");
	                }
	                else if (imag.Index == 1)
	                {
	                    plu.GraphicNoB = imag.Value;
	                    fields.Add("graphic_no_b");
	                }
	                else if (imag.Index == 2)
	                {
	                    plu.GraphicNoC = imag.Value;
	                    fields.Add("graphic_no_c");
	                }
	            }
            }
            // Unsupplied graphics, or ones sent with a null value, are stored as empty strings.
            if (plu.GraphicNoA == null)
            { 
                plu.GraphicNoA = string.Empty;
            }
            if (plu.GraphicNoB == null)
            { 
                plu.GraphicNoB = string.Empty;
            }
            if (plu.GraphicNoC == null)
            { 
                plu.GraphicNoC = string.Empty;
            }
            //PluStaggerPrice
            if (p.StaggerPrices !=null)
            {
                // A new list replaces any stagger rows on the fresh entity, and each row points
                // back to plu. Stagger changes are not recorded in UpdateFields.
                plu.PluStaggerPrices = new List<PluStaggerPrice>();
                foreach (StaggerPrice spr in p.StaggerPrices)
	            {
	                // Wire Index 0 to 4 maps back to the entity's 1-based slots 1 to 5. A
	                // StaggerPrice with Index 2, Condition 10 and Value 4.5 becomes UnitPriceIndex
	                // 3, Condition 10, NewUnitPrice 4.5. Any other Index is dropped.
	                if (spr.Index == 0)
	                {
		                PluStaggerPrice pspA = new PluStaggerPrice()
		                {
		                    UnitPriceIndex=1,
		                    Condition = (decimal)spr.Condition,
		                    NewUnitPrice =(decimal)spr.Value,
		                    Plu = plu
		                };
		                plu.PluStaggerPrices.Add(pspA);
	                }
	                else if (spr.Index == 1)
	                { 
	                    PluStaggerPrice pspB = new PluStaggerPrice()
	                    {
		                    UnitPriceIndex=2,
		                    Condition = (decimal)spr.Condition,
		                    NewUnitPrice =(decimal)spr.Value,
		                    Plu = plu
	                    };
	                    plu.PluStaggerPrices.Add(pspB);
	                }
	                else if (spr.Index == 2)
	                { 
	                    PluStaggerPrice pspC = new PluStaggerPrice()
	                    {
		                    UnitPriceIndex=3,
		                    Condition = (decimal)spr.Condition,
		                    NewUnitPrice =(decimal)spr.Value,
		                    Plu = plu
	                    };
	                    plu.PluStaggerPrices.Add(pspC);
	                }
	                else if (spr.Index == 3)
	                { 
		                PluStaggerPrice pspD = new PluStaggerPrice()
		                {
		                    UnitPriceIndex = 4,
		                    Condition = (decimal)spr.Condition,
		                    NewUnitPrice = (decimal)spr.Value,
		                    Plu = plu
		                };
		                plu.PluStaggerPrices.Add(pspD);
	                }
	                else if (spr.Index == 4)
	                { 
		                PluStaggerPrice pspE = new PluStaggerPrice()
		                {
		                    UnitPriceIndex = 5,
		                    Condition = (decimal)spr.Condition,
		                    NewUnitPrice = (decimal)spr.Value,
		                    Plu = plu
		                };
		                plu.PluStaggerPrices.Add(pspE);
	                }
	            }
            }
            // The delete flag is copied only when the Item carries one. Otherwise the Plu keeps
            // its own default, and the flag is never listed.
            if (p.DeleteFlag != null)
            { 
                plu.DeleteFlag = p.DeleteFlag.Value;
            }
            dataObj.Data = plu;
            // UpdateFields holds the plu_no and dept_no entries plus every column actually taken
            // from the Item. Defaulted columns are absent, and some names may repeat.
            dataObj.UpdateFields = fields;
            return dataObj;
        }
    }
}
