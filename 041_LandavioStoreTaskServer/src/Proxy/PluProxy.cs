/*
 * Converts Plu entities into middleware Item records and back again. The list overload of
 * ConvertData flattens each Plu's lettered field groups (prices A to D, labels A to C, graphics A
 * to C) and its three date kinds into indexed arrays, and wraps all the items in one Data object.
 * The MTArchOneData overload reads only the first Item and maps its arrays by position, so it
 * restores fewer fields than the forward direction writes. The logger and the middleware type name
 * reach AbstractGenericDataProxy through the two overridden properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using PRIRONOR.Common.Data;
using Landavio.Store.Common;
using Landavio.Store.TaskServer.Dto;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class PluProxy : AbstractGenericDataProxy<Plu>
    {
        /// <summary>
        /// One static logger for the class, handed to the base class through the Log override.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(PluProxy));

        /// <summary>
        /// Yields "Item", because typeof(...).Name gives the short type name without its namespace.
        /// </summary>
        protected override string MiddlewareTypeName
        {
            get
            {
                return typeof(PRIRONOR.Common.Data.Item).Name;
            }
        }

        protected override log4net.ILog Log
        {
            get { return log; }
        }

        /// <summary>
        /// Builds one Item per Plu in input order and collects them into a single Data object. An
        /// empty input list gives a Data whose Item array is empty rather than null.
        /// </summary>
        protected override Data ConvertData(IList<Plu> pList)
        {
            List<PRIRONOR.Common.Data.Item> _ItemList = new List<PRIRONOR.Common.Data.Item>();
            foreach (Plu _plu in pList)
            {
                PRIRONOR.Common.Data.Item _item = new PRIRONOR.Common.Data.Item();
                _item.PLU = _plu.PluNo;
                
                _item.DepartmentID = _plu.DeptNo;
                
                // The item number becomes the only alternative ID. A null or empty ItemNo leaves
                // AlternativeItemIDs null.
                if (!String.IsNullOrEmpty(_plu.ItemNo))
                {
                    _item.AlternativeItemIDs = new string[] { _plu.ItemNo };
                }
                // A Short description is always emitted, even when NameTextA is null. The second
                // name and the string-table number are added only when present. Example: NameTextB
                // "x" with EtNo null gives two entries, Short then Additional1.
                List<ItemDescription> _DesList = new List<ItemDescription>();
                ItemDescription _Des1 = new ItemDescription();
                _Des1.Type = DescriptionTypeCodesEnums.Short;
                _Des1.Value = _plu.NameTextA;
                _DesList.Add(_Des1);
                if (!String.IsNullOrEmpty(_plu.NameTextB))
                {
                    ItemDescription _Des2 = new ItemDescription();
                    _Des2.Type = DescriptionTypeCodesEnums.Additional1;
                    _Des2.Value = _plu.NameTextB;
                    _DesList.Add(_Des2);
                }
                if (_plu.EtNo != null)
                {
                    // The string-table number is carried in the description's ID, not in its
                    // Value, and IDSpecified marks it as set.
                    ItemDescription _Des3 = new ItemDescription { Type = DescriptionTypeCodesEnums.StringTableID, ID = _plu.EtNo.Value, IDSpecified = true };
                    _DesList.Add(_Des3);
                }
                _item.Descriptions = _DesList.ToArray();

                // Price A always forms entry 0. Prices B, C and D are appended with indexes 1 to 3
                // only when their unit price is non-null, so the indexes can skip. Example: A and
                // C set gives entries with Index 0 and 2.
                List<ItemItemPrice> _PriceList = new List<ItemItemPrice>();
                ItemItemPrice _price1 = new ItemItemPrice();
                _price1.Index = 0;
                // The decimal price is converted to double for the middleware field, e.g. 3.50M
                // becomes 3.5.
                _price1.Value = (double)_plu.UnitPriceA;
                if (_plu.PriceUnitA != null)
                {
                    _price1.UnitOfMeasureCode = _plu.PriceUnitA.Id;
                }
                else
                {
                    // A price with no unit entity falls back to the code KGM. That is the same
                    // code the fixed-quantity entry takes from UnitOfMeasureCodeEnums.KGM.
                    _price1.UnitOfMeasureCode = "KGM";
                }
                if (_plu.PriceChangeFlagA != null)
                {
                    // Only a stored 1 counts as true; 0, 2 or any other number gives false. The
                    // Specified companion is set only when the source flag is non-null, so an
                    // absent flag stays distinct from false.
                    _price1.PriceOverrideFlag = (_plu.PriceChangeFlagA.GetValueOrDefault() == 1);
                    _price1.PriceOverrideFlagSpecified = true;
                }
                if (_plu.DiscountFlagA != null)
                {
                    _price1.DiscountFlag = (_plu.DiscountFlagA.GetValueOrDefault() == 1);
                    _price1.DiscountFlagSpecified = true;

                }
                // The quantity and its Specified marker are written only when PluCountA has a
                // value.
                if (_plu.PluCountA != null)
                {
                    _price1.Quantity = _plu.PluCountA.Value;
                    _price1.QuantitySpecified = true;
                }
                // The unit description text is copied only when it is non-empty.
                if (!String.IsNullOrEmpty(_plu.PriceUnitDesA))
                {
                    _price1.UnitDes = _plu.PriceUnitDesA;
                }
                _PriceList.Add(_price1);
                // Price B repeats the price A mapping field for field under Index 1, including the
                // KGM fallback.
                if(_plu.UnitPriceB!=null)
                {
                    ItemItemPrice _price2 = new ItemItemPrice();
                     _price2.Index = 1;
                     _price2.Value = (double)_plu.UnitPriceB.Value;
                    if(_plu.PriceUnitB!=null)
                    {
                        _price2.UnitOfMeasureCode = _plu.PriceUnitB.Id;
                    }
                    else
                    {
                        _price2.UnitOfMeasureCode = "KGM";
                    }
                    if(_plu.PriceChangeFlagB!=null)
                    {
                        _price2.PriceOverrideFlag =(_plu.PriceChangeFlagB.GetValueOrDefault()==1);
                        _price2.PriceOverrideFlagSpecified = true;
                    }
                    if (_plu.DiscountFlagB != null)
                    {
                        _price2.DiscountFlag = (_plu.DiscountFlagB.GetValueOrDefault() == 1);
                        _price2.DiscountFlagSpecified = true;
                        
                    }
                    if (_plu.PluCountB!=null)
                    {
                        _price2.Quantity = _plu.PluCountB.Value;
                        _price2.QuantitySpecified = true;
                    }
                    if (!String.IsNullOrEmpty(_plu.PriceUnitDesB))
                    {
                        _price2.UnitDes = _plu.PriceUnitDesB;
                    }
                    _PriceList.Add(_price2);
                }
                // Price C uses the same mapping under Index 2.
                if (_plu.UnitPriceC != null)
                {
                    ItemItemPrice _price3 = new ItemItemPrice();
                    _price3.Index = 2;
                    _price3.Value = (double)_plu.UnitPriceC.Value;
                    if (_plu.PriceUnitC != null)
                    {
                        _price3.UnitOfMeasureCode = _plu.PriceUnitC.Id;
                    }
                    else
                    {
                        _price3.UnitOfMeasureCode = "KGM";
                    }
                    if (_plu.PriceChangeFlagC != null)
                    {
                        _price3.PriceOverrideFlag = (_plu.PriceChangeFlagC.GetValueOrDefault() == 1);
                        _price3.PriceOverrideFlagSpecified = true;
                    }
                    if (_plu.DiscountFlagC != null)
                    {
                        _price3.DiscountFlag = (_plu.DiscountFlagC.GetValueOrDefault() == 1);
                        _price3.DiscountFlagSpecified = true;

                    }
                    if (_plu.PluCountC != null)
                    {
                        _price3.Quantity = _plu.PluCountC.Value;
                        _price3.QuantitySpecified = true;
                    }
                    if (!String.IsNullOrEmpty(_plu.PriceUnitDesC))
                    {
                        _price3.UnitDes = _plu.PriceUnitDesC;
                    }
                    _PriceList.Add(_price3);
                }
                // Price D uses the same mapping under Index 3. ConvertData(MTArchOneData) never
                // reads a fourth price entry back.
                if (_plu.UnitPriceD != null)
                {
                    ItemItemPrice _price4 = new ItemItemPrice();
                    _price4.Index = 3;
                    _price4.Value = (double)_plu.UnitPriceD.Value;
                    if (_plu.PriceUnitD != null)
                    {
                        _price4.UnitOfMeasureCode = _plu.PriceUnitD.Id;
                    }
                    else
                    {
                        _price4.UnitOfMeasureCode = "KGM";
                    }
                    if (_plu.PriceChangeFlagD != null)
                    {
                        _price4.PriceOverrideFlag = (_plu.PriceChangeFlagD.GetValueOrDefault() == 1);
                        _price4.PriceOverrideFlagSpecified = true;
                    }
                    if (_plu.DiscountFlagD != null)
                    {
                        _price4.DiscountFlag = (_plu.DiscountFlagD.GetValueOrDefault() == 1);
                        _price4.DiscountFlagSpecified = true;

                    }
                    if (_plu.PluCountD != null)
                    {
                        _price4.Quantity = _plu.PluCountD.Value;
                        _price4.QuantitySpecified = true;
                    }
                    if (!String.IsNullOrEmpty(_plu.PriceUnitDesD))
                    {
                        _price4.UnitDes = _plu.PriceUnitDesD;
                    }
                    _PriceList.Add(_price4);
                }
                _item.ItemPrices = _PriceList.ToArray();


                #region date
                // Each date kind is emitted only when its value string is non-empty. It is tagged
                // with the DateOffsetType name (Use, Sell or Pack) and its value is passed through
                // unchanged. Unit, print format and print flag are attached only when they are
                // present.
                List<DateOffset> _DateList = new List<DateOffset>();
                if (!string.IsNullOrEmpty(_plu.BestBeforeDate))
                {
                    DateOffset _date = new DateOffset();
                    _date.Type = DateOffsetType.Use.ToString();
                    _date.Value = _plu.BestBeforeDate;
                    if (_plu.BestBeforeDateUnit != null)
                    {
                        _date.UnitOfOffset = _plu.BestBeforeDateUnit.Id;
                    }
                    if (_plu.BestBeforeDateFormat != null)
                    {
                        _date.PrintFormat = _plu.BestBeforeDateFormat.Id;
                    }
                    if (_plu.IsPrintBestBeforeDate != null)
                    {
                        _date.PrintEnabled = (_plu.IsPrintBestBeforeDate.GetValueOrDefault() == 1);
                        _date.PrintEnabledSpecified = true;
                    }
                    _DateList.Add(_date);
                }
                if (!String.IsNullOrEmpty(_plu.SellByDate))
                {
                    DateOffset _date1 = new DateOffset();
                    _date1.Type = DateOffsetType.Sell.ToString();
                    _date1.Value = _plu.SellByDate;
                    if (_plu.SellByDateUnit != null)
                    {
                        _date1.UnitOfOffset = _plu.SellByDateUnit.Id;
                    }
                    if (_plu.SellByDateFormat != null)
                    {
                        _date1.PrintFormat = _plu.SellByDateFormat.Id;
                    }
                    if (_plu.IsPrintSellByDate != null)
                    {
                        _date1.PrintEnabled = (_plu.IsPrintSellByDate.GetValueOrDefault() == 1);
                        _date1.PrintEnabledSpecified = true;
                    }
                    _DateList.Add(_date1);
                }
                if (!String.IsNullOrEmpty(_plu.PackedDate))
                {
                    DateOffset _date2 = new DateOffset();
                    _date2.Type = DateOffsetType.Pack.ToString();
                    _date2.Value = _plu.PackedDate;
                    if (_plu.PackedDateUnit != null)
                    {
                        _date2.UnitOfOffset = _plu.PackedDateUnit.Id;
                    }
                    if (_plu.PackedDateFormat != null)
                    {
                        _date2.PrintFormat = _plu.PackedDateFormat.Id;
                    }
                    if (_plu.IsPrintPackedDate != null)
                    {
                        _date2.PrintEnabled = (_plu.IsPrintPackedDate.GetValueOrDefault() == 1);
                        _date2.PrintEnabledSpecified = true;
                    }
                    _DateList.Add(_date2);
                }
                // Dates stays null rather than an empty array when no date kind is set. The tare,
                // barcode, tax, nutrition, label, fixed-quantity and image blocks below follow the
                // same rule.
                if (_DateList.Count > 0)
                {
                    _item.Dates = _DateList.ToArray();
                }
                #endregion date
                // The group number and its Specified marker are written only when GroupNo has a
                // value.
                if (_plu.GroupNo != null)
                {
                    _item.ItemGroupID = _plu.GroupNo.Value;
                    _item.ItemGroupIDSpecified = true;
                }
                List<int> CategoryList = new List<int>();

                if (_plu.CategoryNoA != null)
                {
                    CategoryList.Add(_plu.CategoryNoA.Value);
                }
                // Each of these lists holds at most one number, taken from the single A-slot field
                // or the unlettered field.
                List<int> TaraList = new List<int>();
                if (_plu.TareNoA != null)
                {
                    TaraList.Add(_plu.TareNoA.Value);
                }
                if (TaraList.Count > 0)
                {
                    _item.Tares = TaraList.ToArray();
                }
                List<int> BarcodeList = new List<int>();
                if (_plu.BarcodeNo != null)
                {
                    BarcodeList.Add(_plu.BarcodeNo.Value);
                }
                if (BarcodeList.Count > 0)
                {
                    _item.Barcodes = BarcodeList.ToArray();
                }
                List<int> TaxList = new List<int>();
                if (_plu.TaxRuleNoA != null)
                {
                    TaxList.Add(_plu.TaxRuleNoA.Value);
                }
                if (TaxList.Count > 0)
                {
                    _item.Taxes = TaxList.ToArray();
                }
                List<int> NutritionList = new List<int>();
                if (_plu.NutritionNo != null)
                {
                    NutritionList.Add(_plu.NutritionNo.Value);
                }
                if (NutritionList.Count > 0)
                {
                    _item.NutritionInformation = NutritionList.ToArray();
                }
                // Label indexes start at 1, unlike prices, which start at 0. Unset slots are
                // skipped, so a Plu with only LabelNoB set yields one entry with Index 2.
                List<ItemLabelFormatID> LabelList = new List<ItemLabelFormatID>();
                if (_plu.LabelNoA != null)
                {
                    LabelList.Add(
                        new ItemLabelFormatID { Index = 1, Value = _plu.LabelNoA.Value }
                        );
                }
                if (_plu.LabelNoB != null)
                {
                    LabelList.Add(
                        new ItemLabelFormatID { Index = 2, Value = _plu.LabelNoB.Value }
                        );
                }
                if (_plu.LabelNoC != null)
                {
                    LabelList.Add(
                        new ItemLabelFormatID { Index = 3, Value = _plu.LabelNoC.Value }
                        );
                }
                if (LabelList.Count > 0)
                {
                    _item.LabelFormats = LabelList.ToArray();
                }
                List<ItemFixedQuantity> FixQuantityList = new List<ItemFixedQuantity>();
                // The fixed weight is always tagged with the KGM code, and its decimal value
                // becomes a double.
                if (_plu.FixWeight != null)
                {
                    FixQuantityList.Add(new ItemFixedQuantity()
                    {
                        Value = (double)_plu.FixWeight.Value,
                        UnitOfMeasureCode = UnitOfMeasureCodeEnums.KGM.ToString()
                    });
                }
                if (FixQuantityList.Count > 0)
                {
                    _item.FixedQuantity = FixQuantityList.ToArray();
                }
                // The trace number is copied only when it is non-empty. The traceability flag,
                // like the price flags, is true only for a stored 1.
                if (!string.IsNullOrEmpty(_plu.TraceNo))
                {
                    _item.TraceInfoID = _plu.TraceNo;
                }
                if (_plu.IsTraceable != null)
                {
                    _item.TraceabilityFlag = (_plu.IsTraceable.Value == 1);
                    _item.TraceabilityFlagSpecified = true;
                }
                // The price rule and its Specified marker are written only when PriceRuleNo has a
                // value.
                if (_plu.PriceRuleNo != null)
                {
                    _item.PriceRule = _plu.PriceRuleNo.Value;
                    _item.PriceRuleSpecified = true;
                }
                #region image
                // There can be up to three images, each typed "Item" with indexes 1 to 3. Null or
                // empty graphic numbers are skipped without renumbering the rest.
                List<ItemImage> imageList = new List<ItemImage>();

                if (!String.IsNullOrEmpty(_plu.GraphicNoA))
                {
                    ItemImage _image1 = new ItemImage { Index = 1, Type = "Item", Value = _plu.GraphicNoA };
                    imageList.Add(_image1);
                }
                if (!String.IsNullOrEmpty(_plu.GraphicNoB))
                {
                    ItemImage _image2 = new ItemImage { Index = 2, Type = "Item", Value = _plu.GraphicNoB };
                    imageList.Add(_image2);
                }
                if (!String.IsNullOrEmpty(_plu.GraphicNoC))
                {
                    ItemImage _image3 = new ItemImage { Index = 3, Type = "Item", Value = _plu.GraphicNoC };
                    imageList.Add(_image3);
                }
                if (imageList.Count > 0)
                {
                    _item.Images = imageList.ToArray();
                }
                #endregion image

                _ItemList.Add(_item);
            }

            Data _mtData = new Data();
            _mtData.Item = _ItemList.ToArray();
            return _mtData;
        }

        /// <summary>
        /// Rebuilds one Plu from p.Item[0], so p must hold at least one item and any further items
        /// are ignored. The result is stamped with the current user's Id, local DateTime.Now and
        /// IsEnabled 1, whatever the incoming data says.
        /// </summary>
        protected override Plu ConvertData(MTArchOneData p)
        {
            Item _item = p.Item[0];

            Dept _dept = new Dept();
            _dept.DeptNo = _item.DepartmentID.Value;

            Plu _plu = new Plu()
            {
                PluNo = _item.PLU,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                IsEnabled = 1
            };

            // Only the first alternative ID is kept as ItemNo.
            if (_item.AlternativeItemIDs != null && _item.AlternativeItemIDs.Length > 0)
                _plu.ItemNo = _item.AlternativeItemIDs[0];


            // A Short entry with a null value becomes "", and so does NameTextA when Descriptions
            // is null. If Descriptions is present but has no Short entry, NameTextA stays unset. A
            // repeated type overwrites the earlier one.
            if (_item.Descriptions != null)
            {
                foreach (var description in _item.Descriptions)
                {
                    switch (description.Type)
                    {
                        case DescriptionTypeCodesEnums.Short:
                            if (description.Value != null)
                                _plu.NameTextA = description.Value;
                            else
                                _plu.NameTextA = string.Empty;
                            break;
                        case DescriptionTypeCodesEnums.Additional1:
                            _plu.NameTextB = description.Value;
                            break;
                        case DescriptionTypeCodesEnums.StringTableID:
                            // The string-table number is read back from the description's ID
                            // field.
                            _plu.EtNo = description.ID;
                            break;
                    }
                }
            }
            else
            {
                _plu.NameTextA = string.Empty;
            }

            // Prices are mapped by their position in the array, not by their Index field. The
            // first entry restores price A with its flags, quantity and a new MeasureUnit holding
            // only the code. The second and third entries restore only the value into B and C, and
            // later entries are ignored. Example: forward output with Index 0 and 2 reads back as
            // A and B.
            if (_item.ItemPrices != null)
            {
                int i = 0;
                foreach (var itemPrice in _item.ItemPrices)
                {
                    if (i == 0)
                    {
                        _plu.UnitPriceA = (decimal)itemPrice.Value;
                        // The flags always come back as 1 or 0, whether or not their Specified
                        // marker was set.
                        _plu.PriceChangeFlagA = itemPrice.PriceOverrideFlag ? (short)1 : (short)0;
                        _plu.DiscountFlagA = itemPrice.DiscountFlag ? (short)1 : (short)0;
                        _plu.PluCountA = itemPrice.Quantity;

                        _plu.PriceUnitA = new MeasureUnit() { Id = itemPrice.UnitOfMeasureCode };
                    }
                    else if (i == 1)
                        _plu.UnitPriceB = (decimal)itemPrice.Value;
                    else if (i == 2)
                        _plu.UnitPriceC = (decimal)itemPrice.Value;

                    i++;
                }
            }
            else
            {
                // With no price array, price A becomes 0 and prices B and C stay unset.
                _plu.UnitPriceA = 0M;
            }

            // Only the date value strings are restored, matched by Type name. Unknown types are
            // skipped, and a repeated type keeps the last value.
            if (_item.Dates != null)
            {
                foreach (DateOffset offset in _item.Dates)
                {
                    if (offset.Type == DateOffsetType.Use.ToString())
                    {
                        _plu.BestBeforeDate = offset.Value;
                    }
                    else if (offset.Type == DateOffsetType.Sell.ToString())
                    {
                        _plu.SellByDate = offset.Value;
                    }
                    else if (offset.Type == DateOffsetType.Pack.ToString())
                    {
                        _plu.PackedDate = offset.Value;
                    }
                }
            }

            // A group ID of 0 or below is treated as absent.
            if (_item.ItemGroupID > 0)
            {
                _plu.GroupNo = _item.ItemGroupID;
            }
            // The category and barcode arrays keep their last element. Taxes keep their first,
            // because TaxRuleNoA is set only while it is still null.
            if (_item.CategoryIDs != null)
            {
                foreach (int categoryNo in _item.CategoryIDs)
                {
                    _plu.CategoryNoA = categoryNo;
                }
            }
            if (_item.Barcodes != null)
            {
                foreach (int barcode in _item.Barcodes)
                {
                    _plu.BarcodeNo = barcode;
                }
            }
            if (_item.Taxes != null)
            {
                foreach (int tax in _item.Taxes)
                {
                    if (_plu.TaxRuleNoA == null)
                        _plu.TaxRuleNoA = tax;
                }
            }
            // Labels are mapped by position, like prices, so a single entry with Index 2 comes
            // back as LabelNoA.
            if (_item.LabelFormats != null)
            {
                int i = 0;
                foreach (ItemLabelFormatID labelID in _item.LabelFormats)
                {
                    if (i == 0)
                        _plu.LabelNoA = labelID.Value;
                    else if (i == 1)
                        _plu.LabelNoB = labelID.Value;
                    else if (i == 2)
                        _plu.LabelNoC = labelID.Value;

                    i++;
                }
            }

            // The last fixed quantity wins, and its unit code is discarded.
            if (_item.FixedQuantity != null)
            {
                foreach (ItemFixedQuantity quantity in _item.FixedQuantity)
                {
                    _plu.FixWeight = (decimal)quantity.Value;
                }
            }

            if (!string.IsNullOrEmpty(_item.TraceInfoID))
            {
                _plu.TraceNo = _item.TraceInfoID;
            }
            // IsTraceable is always set: 1 when the flag is true, 0 otherwise.
            if (_item.TraceabilityFlag == true)
            {
                _plu.IsTraceable = 1;
            }
            else
            {
                _plu.IsTraceable = 0;
            }
            // Images, tares, nutrition, the price rule, price units B and C, and the date units,
            // formats and print flags written by the list overload are not read back here.
            return _plu;
        }
        public ProxyResultDto Delete(Task t, IList<int> pluNumList, IList<Scale> scaleList)
        {
            string _errorMessage = string.Empty;
            return null;
        }
    }
}
