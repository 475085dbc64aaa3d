/*
 * Holds one PLU record as a plain serializable object: identity and store data, six price columns
 * (A to F) each with price, flags, unit and descriptor, weights and tolerances, date printing
 * settings, graphics, promotion data and audit fields. Most setters take nullable or string input
 * and fold null or empty into 0, 0.000m, string.Empty or a "day" DateUnit, so reads through this
 * class do not come back null for those members. Properties ending in an underscore are views for
 * display or binding: they expose a referenced object's Id as a string, turn a flag into
 * translated yes/no text, or pass a value to EnumOperator. The PriceStagger strings are rebuilt on
 * each read from the PluStaggerPrices list, grouped by UnitPriceIndex 0 to 5 for columns A to F.
 * Clone gives a shallow copy, while DeepClone copies a given Plu through a binary serialization
 * round trip.
 */
using System;
using System.IO;
using Landavio.Store.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// The attribute is what lets DeepClone push an instance through BinaryFormatter; the formatter
    /// writes every instance field, including the stagger price list and the unit, format, Zone and
    /// Et objects, so each type reachable from a Plu must be serializable as well, or Serialize
    /// throws a SerializationException.
    /// </summary>
    [Serializable]
    public class Plu:ICloneable
    {
        /// <summary>
        /// Backing list for PluStaggerPrices and the data source for the six PriceStagger strings.
        /// It starts as an empty list, but the property setter stores whatever it is given, null
        /// included, and the getter puts a new empty list back in that case.
        /// </summary>
        private IList<PluStaggerPrice> m_PluStaggerPrices = new List<PluStaggerPrice>();

        /// <summary>
        /// String backing fields start as string.Empty and their setters store string.Empty for
        /// null or empty input, so through this class's members they stay non-null and callers can
        /// read them without null checks.
        /// </summary>
        private string storeNo = string.Empty;

        /// <summary>
        /// Category numbers are stored as plain int but exposed as int?, so 0 is the value both for
        /// a fresh object and for a null assignment; a read cannot tell "never set" from "set to
        /// 0".
        /// </summary>
        private int categoryNoA;

        private int categoryNoB;

        private int categoryNoC;

        private int categoryNoD;

        private int categoryNoE;

        /// <summary>
        /// Backing field for ItemNo, the code shown in the UI; it is kept apart from the numeric
        /// PluNo and nothing in this class keeps the two in step.
        /// </summary>
        private string itemNo = string.Empty;

        private string nameTextA = string.Empty;

        private string nameTextB = string.Empty;

        /// <summary>
        /// Column A price change and discount flags; like the other flags they are stored as short
        /// and treated as "on" only when the value is exactly 1 by the display properties further
        /// down.
        /// </summary>
        private short priceChangeFlagA;

        private short discountFlagA;

        /// <summary>
        /// The PLU count settings are int while the other per-column flags are short; a null
        /// assignment turns them into 0 as well.
        /// </summary>
        private int pluCountA;

        /// <summary>
        /// One quantity pricing flag per price column A to F, each defaulting to 0 and each shown
        /// as yes/no text by a matching underscore property.
        /// </summary>
        private short quantityPricingFlagA;

        private short quantityPricingFlagB;

        private short quantityPricingFlagC;

        private short quantityPricingFlagD;

        private short quantityPricingFlagE;

        private short quantityPricingFlagF;

        /// <summary>
        /// Price hide flags start at 1, yet their setters store 0 for null. A new Plu therefore
        /// reads PriceHideFlagA as 1, while the same object after PriceHideFlagA = null reads 0, so
        /// null input is not the same as "left at default".
        /// </summary>
        private short priceHideFlagA = (short)1;

        /// <summary>
        /// Column A price unit descriptor text; the unit itself is the separate PriceUnitA object,
        /// and nothing here ties the text to that object.
        /// </summary>
        private string priceUnitDesA = string.Empty;


        /// <summary>
        /// Column B's price is backed by a field, while column A's price (UnitPriceA) is a
        /// non-nullable auto-property with no field of its own, so only columns B to F fold null
        /// into zero.
        /// </summary>
        private decimal unitPriceB;

        private short priceChangeFlagB;

        private short discountFlagB;

        private int pluCountB;

        private short priceHideFlagB = (short)1;

        private string priceUnitDesB = string.Empty;


        private decimal unitPriceC;

        private short priceChangeFlagC;

        private short discountFlagC;

        private int pluCountC;

        private short priceHideFlagC = (short)1;

        private string priceUnitDesC = string.Empty;


        private decimal unitPriceD;

        private short priceChangeFlagD;

        private short discountFlagD;

        private int pluCountD;

        private short priceHideFlagD = (short)1;

        private string priceUnitDesD = string.Empty;


        private decimal unitPriceE;

        private short priceChangeFlagE;

        private short discountFlagE;

        private int pluCountE;

        private short priceHideFlagE = (short)1;

        private string priceUnitDesE = string.Empty;


        private decimal unitPriceF;

        private short priceChangeFlagF;

        private short discountFlagF;

        private int pluCountF;

        private short priceHideFlagF = (short)1;

        private string priceUnitDesF = string.Empty;

        /// <summary>
        /// Mark-up flags for the six price columns; each has a short? property and a translated
        /// yes/no display twin.
        /// </summary>
        private short markUpFlagA;

        private short markUpFlagB;

        private short markUpFlagC;

        private short markUpFlagD;

        private short markUpFlagE;

        private short markUpFlagF;

        /// <summary>
        /// Backing fields for the three label number properties; 0 stands for null or unset input.
        /// </summary>
        private int labelNoA;

        private int labelNoB;

        private int labelNoC;

        /// <summary>
        /// Backing field for EtNo; it is a plain number and is not linked to the Et object
        /// property, which is set on its own.
        /// </summary>
        private int etNo;

        /// <summary>
        /// Backing field for TareNoA; 0 stands for null or unset input.
        /// </summary>
        private int tareNoA;

        /// <summary>
        /// Tare weight is kept as a decimal number with no unit; the unit lives in the separate
        /// TareUnit object, which may be null.
        /// </summary>
        private decimal tareWeight;


        /// <summary>
        /// Target weight and its lower and upper tolerances for column A; the class does not check
        /// that lower is at most target or that target is at most upper, so callers must keep that
        /// order themselves.
        /// </summary>
        private decimal targetWeightA;

        private decimal lowerToleranceA;

        private decimal upperToleranceA;


        /// <summary>
        /// Group number and tax rule number; both fall back to 0 on null input.
        /// </summary>
        private int groupNo;

        private int taxRuleNoA;

        /// <summary>
        /// Fixed weight value; its unit is the plain FixWeightUnit string rather than a unit
        /// object, unlike tare and target weight.
        /// </summary>
        private decimal fixWeight;

        /// <summary>
        /// Date fields are kept as strings, not DateTime, so no parsing or range check happens
        /// here; string.Empty means no value.
        /// </summary>
        private string packedDate = string.Empty;

        private string sellByDate = string.Empty;

        private string bestBeforeDate = string.Empty;

        private string customerDefineDateA = string.Empty;

        private string customerDefineDateB = string.Empty;

        /// <summary>
        /// Each date unit field starts as a new DateUnit with Id "day", so every Plu owns its own
        /// unit objects rather than sharing one instance; the matching setters rebuild this default
        /// whenever null is assigned.
        /// </summary>
        private DateUnit packedDateUnit = new DateUnit() { Id = "day" };

        private DateUnit sellByDateUnit = new DateUnit() { Id = "day" };

        private DateUnit bestBeforeDateUnit = new DateUnit() { Id = "day" };

        private DateUnit customerDefineDateUnitA = new DateUnit() { Id = "day" };

        private DateUnit customerDefineDateUnitB = new DateUnit() { Id = "day" };

        /// <summary>
        /// Print switches for the five dates; the display properties treat only 1 as yes.
        /// </summary>
        private short isPrintPackedDate;

        private short isPrintSellByDate;

        private short isPrintBestBeforeDate;

        private short isPrintCustomerDefineDateA;

        private short isPrintCustomerDefineDateB;

        /// <summary>
        /// Traceability switch and trace number; they are independent, so a trace number can be
        /// stored while IsTraceable is 0.
        /// </summary>
        private short isTraceable;

        private string traceNo = string.Empty;

        /// <summary>
        /// Price rule, barcode and nutrition numbers, each folded to 0 on null input.
        /// </summary>
        private int priceRuleNo;

        private int barcodeNo;

        private int nutritionNo;

        /// <summary>
        /// Graphic file names for six slots, each string.Empty when unset.
        /// </summary>
        private string graphicNoA = string.Empty;

        private string graphicNoB = string.Empty;

        private string graphicNoC = string.Empty;

        private string graphicNoD = string.Empty;

        private string graphicNoE = string.Empty;

        private string graphicNoF = string.Empty;

        /// <summary>
        /// Promotion price for column A, 0.000m when cleared with null.
        /// </summary>
        private decimal promotionPriceA;

        private string promotionNameA = string.Empty;

        /// <summary>
        /// Promotion start and end are split into separate date and time strings with no format
        /// check; empty means not set.
        /// </summary>
        private string promotionStartDateA = string.Empty;

        private string promotionStartTimeA = string.Empty;

        private string promotionEndDateA = string.Empty;

        private string promotionEndTimeA = string.Empty;


        /// <summary>
        /// Promotion type text; PromotionTypeA_ returns null while it is empty.
        /// </summary>
        private string promotionTypeA = string.Empty;

        #region Properties

        /// <summary>
        /// primary key
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// Folder NO
        /// </summary>
        public virtual int FolderNo { get; set; }

        /// <summary>
        /// Store NO
        /// </summary>
        public virtual string StoreNo
        {
            // Returns the normalized field; a read never yields null through this class's setter.
            get { return storeNo; }
            set
            {
                // IsNullOrEmpty covers both null and "", so both are stored as string.Empty; any
                // other value, whitespace included, is kept as given.
                if (!string.IsNullOrEmpty(value))
                {
                    storeNo = value;
                }
                else
                {
                    storeNo = string.Empty;
                }
            }
        }

        /// <summary>
        /// Department No
        /// </summary>
        public virtual int DeptNo { get; set; }

        /// <summary>
        /// Category A NO
        /// </summary>
        public virtual int? CategoryNoA
        {
            // The int field is boxed into int? on read, so the getter never returns null even
            // though the type allows it.
            get { return categoryNoA; }
            set
            {
                // Null becomes 0 below, so a caller that reads this back cannot see that null was
                // assigned.
                if (value != null)
                {
                    categoryNoA = (int)value;
                }
                else
                {
                    categoryNoA = 0;
                }
            }
        }

        /// <summary>
        /// Category B NO
        /// </summary>
        public virtual int? CategoryNoB
        {
            get { return categoryNoB; }
            set
            {
                // Same null-to-0 fold as CategoryNoA, applied to the B category.
                if (value != null)
                {
                    categoryNoB = (int)value;
                }
                else
                {
                    categoryNoB = 0;
                }
            }
        }

        /// <summary>
        /// Category C NO
        /// </summary>
        public virtual int? CategoryNoC
        {
            get { return categoryNoC; }
            set
            {
                // Same null-to-0 fold as the other category numbers.
                if (value != null)
                {
                    categoryNoC = (int)value;
                }
                else
                {
                    categoryNoC = 0;
                }
            }
        }

        /// <summary>
        /// Category D NO
        /// </summary>
        public virtual int? CategoryNoD
        {
            get { return categoryNoD; }
            set
            {
                // Same null-to-0 fold as the other category numbers.
                if (value != null)
                {
                    categoryNoD = (int)value;
                }
                else
                {
                    categoryNoD = 0;
                }
            }
        }

        /// <summary>
        /// Category E NO
        /// </summary>
        public virtual int? CategoryNoE
        {
            get { return categoryNoE; }
            set
            {
                // Same null-to-0 fold as the other category numbers.
                if (value != null)
                {
                    categoryNoE = (int)value;
                }
                else
                {
                    categoryNoE = 0;
                }
            }
        }

        /// <summary>
        /// PLU NO
        /// </summary>
        public virtual int PluNo { get; set; }

        /// <summary>
        /// PLU code displayed in the UI
        /// </summary>
        public virtual string ItemNo
        {
            // Returns string.Empty rather than null when no item code is set.
            get { return itemNo; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    itemNo = value;
                }
                else
                {
                    itemNo = string.Empty;
                }
            }
        }


        /// <summary>
        /// PLU name
        /// </summary>
        public virtual string NameTextA
        {
            get { return nameTextA; }
            set
            {
                // Null and "" are both stored as string.Empty; the value is not trimmed or checked
                // for length.
                if (!string.IsNullOrEmpty(value))
                {
                    nameTextA = value;
                }
                else
                {
                    nameTextA = string.Empty;
                }
            }
        }


        /// <summary>
        /// PLU short name
        /// </summary>
        public virtual string NameTextB
        {
            get { return nameTextB; }
            set
            {
                // Same normalization as NameTextA for the short name.
                if (!string.IsNullOrEmpty(value))
                {
                    nameTextB = value;
                }
                else
                {
                    nameTextB = string.Empty;
                }
            }
        }

        /// <summary>
        /// PLU price
        /// </summary>
        public virtual decimal UnitPriceA { get; set; }

        /// <summary>
        /// Price entry prohibited flag
        /// </summary>
        /// <value>
        ///     <c>0</c> : Available to enter , <c>1</c> : Unable to enter(POS pops up "No price entry " information )
        /// </value>
        public virtual short? PriceHideFlagA
        {
            // Reads 1 on a fresh object because of the field initializer, not 0.
            get { return priceHideFlagA; }
            set
            {
                if (value != null)
                {
                    priceHideFlagA = (short)value;
                }
                else
                {
                    // Clearing with null gives 0 here, which is different from the starting value
                    // of 1; PriceHideFlagA_ then shows the "no" text instead of "yes".
                    priceHideFlagA = 0;
                }
            }
        }

        /// <summary>
        /// Columns B to F repeat the column A pattern: the field starts at 1, a null assignment
        /// stores 0, and any other value is cast and kept.
        /// </summary>
        public virtual short? PriceHideFlagB
        {
            get { return priceHideFlagB; }
            set
            {
                if (value != null)
                {
                    priceHideFlagB = (short)value;
                }
                else
                {
                    priceHideFlagB = 0;
                }
            }
        }

        public virtual short? PriceHideFlagC
        {
            get { return priceHideFlagC; }
            set
            {
                if (value != null)
                {
                    priceHideFlagC = (short)value;
                }
                else
                {
                    priceHideFlagC = 0;
                }
            }
        }

        public virtual short? PriceHideFlagD
        {
            get { return priceHideFlagD; }
            set
            {
                if (value != null)
                {
                    priceHideFlagD = (short)value;
                }
                else
                {
                    priceHideFlagD = 0;
                }
            }
        }

        public virtual short? PriceHideFlagE
        {
            get { return priceHideFlagE; }
            set
            {
                if (value != null)
                {
                    priceHideFlagE = (short)value;
                }
                else
                {
                    priceHideFlagE = 0;
                }
            }
        }

        public virtual short? PriceHideFlagF
        {
            get { return priceHideFlagF; }
            set
            {
                if (value != null)
                {
                    priceHideFlagF = (short)value;
                }
                else
                {
                    priceHideFlagF = 0;
                }
            }
        }


        /// <summary>
        /// Price change flag
        /// </summary>
        /// <value>
        ///  <c>0</c> : Unavailabe to change , <c>1</c> : Available to change(POS shows Input Price Screen when pressing the item )
        /// </value>
        public virtual short? PriceChangeFlagA
        {
            // Short value stored as given; no range check limits it to 0 or 1, so a value such as
            // 2 is kept but shown as "no" by PriceChangeFlagA_.
            get { return priceChangeFlagA; }
            set
            {
                if (value != null)
                {
                    priceChangeFlagA = (short)value;
                }
                else
                {
                    priceChangeFlagA = 0;
                }
            }
        }

        /// <summary>
        /// Discount flag
        /// </summary>
        /// <value>
        /// <c>0</c> : It don't become discount target item , <c>1</c> : It  become discount target item 
        ///                                                            When entry fixed discount , this setting have priority
        ///                                                    When entry offer discount , this setting don't affect.                                                        
        /// </value>
        public virtual short? DiscountFlagA
        {
            get { return discountFlagA; }
            set
            {
                // Null becomes 0, which the display property shows as "no".
                if (value != null)
                {
                    discountFlagA = (short)value;
                }
                else
                {
                    discountFlagA = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : It don't count PLU count , <c>1</c> : It count PLU count
        ///                                                 when entry "Nonsales :No Sale"  this setting don't affect                                                        
        /// </value>
        public virtual int? PluCountA
        {
            // Returns the int field wrapped in int?; never null through this class.
            get { return pluCountA; }
            set
            {
                if (value != null)
                {
                    pluCountA = (int)value;
                }
                else
                {
                    pluCountA = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : No function , <c>1</c> : It become the target of the quantity discount 
        /// </value>
        public virtual short? QuantityPricingFlagA
        {
            get { return quantityPricingFlagA; }
            set
            {
                // Null becomes 0; any other short value is stored unchanged.
                if (value != null)
                {
                    quantityPricingFlagA = (short)value;
                }
                else
                {
                    quantityPricingFlagA = 0;
                }
            }
        }


        /// <value>
        /// <c>0</c> : No function , <c>1</c> : It become the target of the quantity discount 
        /// </value>
        public virtual short? QuantityPricingFlagB
        {
            get { return quantityPricingFlagB; }
            set
            {
                if (value != null)
                {
                    quantityPricingFlagB = (short)value;
                }
                else
                {
                    quantityPricingFlagB = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : No function , <c>1</c> : It become the target of the quantity discount 
        /// </value>
        public virtual short? QuantityPricingFlagC
        {
            get { return quantityPricingFlagC; }
            set
            {
                if (value != null)
                {
                    quantityPricingFlagC = (short)value;
                }
                else
                {
                    quantityPricingFlagC = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : No function , <c>1</c> : It become the target of the quantity discount 
        /// </value>
        public virtual short? QuantityPricingFlagD
        {
            get { return quantityPricingFlagD; }
            set
            {
                if (value != null)
                {
                    quantityPricingFlagD = (short)value;
                }
                else
                {
                    quantityPricingFlagD = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : No function , <c>1</c> : It become the target of the quantity discount 
        /// </value>
        public virtual short? QuantityPricingFlagE
        {
            get { return quantityPricingFlagE; }
            set
            {
                if (value != null)
                {
                    quantityPricingFlagE = (short)value;
                }
                else
                {
                    quantityPricingFlagE = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : No function , <c>1</c> : It become the target of the quantity discount 
        /// </value>
        public virtual short? QuantityPricingFlagF
        {
            get { return quantityPricingFlagF; }
            set
            {
                if (value != null)
                {
                    quantityPricingFlagF = (short)value;
                }
                else
                {
                    quantityPricingFlagF = 0;
                }
            }
        }

        public virtual string PriceUnitDesA
        {
            // Returns string.Empty when no descriptor is set.
            get { return priceUnitDesA; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    priceUnitDesA = value;
                }
                else
                {
                    priceUnitDesA = string.Empty;
                }
            }
        }


        /// <summary>
        /// Unit price 2nd column
        /// </summary>
        public virtual decimal? UnitPriceB
        {
            // Never null on read: a null assignment stores 0.000m instead.
            get { return unitPriceB; }
            set
            {
                if (value != null)
                {
                    unitPriceB = (decimal)value;
                }
                else
                {
                    // The literal keeps three decimal places, so a cleared price prints as "0.000"
                    // rather than "0" when formatted with default decimal ToString.
                    unitPriceB = 0.000m;
                }
            }
        }

        /// <value>
        ///  <c>0</c> : Unavailabe to change , <c>1</c> : Available to change(POS shows Input Price Screen when pressing the item )
        /// </value>
        public virtual short? PriceChangeFlagB
        {
            get { return priceChangeFlagB; }
            set
            {
                // Null becomes 0; stored flags are not range checked.
                if (value != null)
                {
                    priceChangeFlagB = (short)value;
                }
                else
                {
                    priceChangeFlagB = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : It don't become discount target item , <c>1</c> : It  become discount target item 
        ///                                                            When entry fixed discount , this setting have priority
        ///                                                    When entry offer discount , this setting don't affect.                                                        
        /// </value>
        public virtual short? DiscountFlagB
        {
            get { return discountFlagB; }
            set
            {
                if (value != null)
                {
                    discountFlagB = (short)value;
                }
                else
                {
                    discountFlagB = 0;
                }
            }
        }


        /// <value>
        /// <c>0</c> : It don't count PLU count , <c>1</c> : It count PLU count
        ///                                                 when entry "Nonsales :No Sale"  this setting don't affect                                                        
        /// </value>
        public virtual int? PluCountB
        {
            get { return pluCountB; }
            set
            {
                // Null becomes 0, matching the column A count.
                if (value != null)
                {
                    pluCountB = (int)value;
                }
                else
                {
                    pluCountB = 0;
                }
            }
        }

        public virtual string PriceUnitDesB
        {
            get { return priceUnitDesB; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    priceUnitDesB = value;
                }
                else
                {
                    priceUnitDesB = string.Empty;
                }
            }
        }


        /// <summary>
        /// Unit price 3rd column
        /// </summary>
        public virtual decimal? UnitPriceC
        {
            get { return unitPriceC; }
            set
            {
                if (value != null)
                {
                    // Stored as given; no rounding to price digits happens here.
                    unitPriceC = (decimal)value;
                }
                else
                {
                    unitPriceC = 0.000m;
                }
            }
        }


        /// <value>
        ///  <c>0</c> : Unavailabe to change , <c>1</c> : Available to change(POS shows Input Price Screen when pressing the item )
        /// </value>
        public virtual short? PriceChangeFlagC
        {
            get { return priceChangeFlagC; }
            set
            {
                if (value != null)
                {
                    priceChangeFlagC = (short)value;
                }
                else
                {
                    priceChangeFlagC = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : It don't become discount target item , <c>1</c> : It  become discount target item 
        ///                                                            When entry fixed discount , this setting have priority
        ///                                                    When entry offer discount , this setting don't affect.                                                        
        /// </value>
        public virtual short? DiscountFlagC
        {
            get { return discountFlagC; }
            set
            {
                if (value != null)
                {
                    discountFlagC = (short)value;
                }
                else
                {
                    discountFlagC = 0;
                }
            }
        }


        /// <value>
        /// <c>0</c> : It don't count PLU count , <c>1</c> : It count PLU count
        ///                                                 when entry "Nonsales :No Sale"  this setting don't affect                                                        
        /// </value>
        public virtual int? PluCountC
        {
            get { return pluCountC; }
            set
            {
                if (value != null)
                {
                    pluCountC = (int)value;
                }
                else
                {
                    pluCountC = 0;
                }
            }
        }

        public virtual string PriceUnitDesC
        {
            get { return priceUnitDesC; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    priceUnitDesC = value;
                }
                else
                {
                    priceUnitDesC = string.Empty;
                }
            }
        }


        /// <summary>
        /// Unit price 4th column
        /// </summary>
        public virtual decimal? UnitPriceD
        {
            get { return unitPriceD; }
            set
            {
                if (value != null)
                {
                    unitPriceD = (decimal)value;
                }
                else
                {
                    unitPriceD = 0.000m;
                }
            }
        }


        /// <value>
        ///  <c>0</c> : Unavailabe to change , <c>1</c> : Available to change(POS shows Input Price Screen when pressing the item )
        /// </value>
        public virtual short? PriceChangeFlagD
        {
            get { return priceChangeFlagD; }
            set
            {
                if (value != null)
                {
                    priceChangeFlagD = (short)value;
                }
                else
                {
                    priceChangeFlagD = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : It don't become discount target item , <c>1</c> : It  become discount target item 
        ///                                                            When entry fixed discount , this setting have priority
        ///                                                    When entry offer discount , this setting don't affect.                                                        
        /// </value>
        public virtual short? DiscountFlagD
        {
            get { return discountFlagD; }
            set
            {
                if (value != null)
                {
                    discountFlagD = (short)value;
                }
                else
                {
                    discountFlagD = 0;
                }
            }
        }


        /// <value>
        /// <c>0</c> : It don't count PLU count , <c>1</c> : It count PLU count
        ///                                                 when entry "Nonsales :No Sale"  this setting don't affect                                                        
        /// </value>
        public virtual int? PluCountD
        {
            get { return pluCountD; }
            set
            {
                if (value != null)
                {
                    pluCountD = (int)value;
                }
                else
                {
                    pluCountD = 0;
                }
            }
        }

        public virtual string PriceUnitDesD
        {
            get { return priceUnitDesD; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    priceUnitDesD = value;
                }
                else
                {
                    priceUnitDesD = string.Empty;
                }
            }
        }


        /// <summary>
        /// Unit price 5th column
        /// </summary>
        public virtual decimal? UnitPriceE
        {
            get { return unitPriceE; }
            set
            {
                if (value != null)
                {
                    // Stored as given; negative prices are not rejected by this setter.
                    unitPriceE = (decimal)value;
                }
                else
                {
                    unitPriceE = 0.000m;
                }
            }
        }


        /// <value>
        ///  <c>0</c> : Unavailabe to change , <c>1</c> : Available to change(POS shows Input Price Screen when pressing the item )
        /// </value>
        public virtual short? PriceChangeFlagE
        {
            get { return priceChangeFlagE; }
            set
            {
                if (value != null)
                {
                    priceChangeFlagE = (short)value;
                }
                else
                {
                    priceChangeFlagE = 0;
                }
            }
        }


        /// <value>
        /// <c>0</c> : It don't become discount target item , <c>1</c> : It  become discount target item 
        ///                                                            When entry fixed discount , this setting have priority
        ///                                                    When entry offer discount , this setting don't affect.                                                        
        /// </value>
        public virtual short? DiscountFlagE
        {
            get { return discountFlagE; }
            set
            {
                if (value != null)
                {
                    discountFlagE = (short)value;
                }
                else
                {
                    discountFlagE = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : It don't count PLU count , <c>1</c> : It count PLU count
        ///                                                 when entry "Nonsales :No Sale"  this setting don't affect                                                        
        /// </value>
        public virtual int? PluCountE
        {
            get { return pluCountE; }
            set
            {
                if (value != null)
                {
                    pluCountE = (int)value;
                }
                else
                {
                    pluCountE = 0;
                }
            }
        }

        public virtual string PriceUnitDesE
        {
            get { return priceUnitDesE; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    priceUnitDesE = value;
                }
                else
                {
                    priceUnitDesE = string.Empty;
                }
            }
        }


        /// <summary>
        /// Unit price 6th column
        /// </summary>
        public virtual decimal? UnitPriceF
        {
            get { return unitPriceF; }
            set
            {
                if (value != null)
                {
                    // Stored as given; null instead stores 0.000m.
                    unitPriceF = (decimal)value;
                }
                else
                {
                    unitPriceF = 0.000m;
                }
            }
        }


        /// <value>
        ///  <c>0</c> : Unavailabe to change , <c>1</c> : Available to change(POS shows Input Price Screen when pressing the item )
        /// </value>
        public virtual short? PriceChangeFlagF
        {
            get { return priceChangeFlagF; }
            set
            {
                if (value != null)
                {
                    priceChangeFlagF = (short)value;
                }
                else
                {
                    priceChangeFlagF = 0;
                }
            }
        }

        /// <value>
        /// <c>0</c> : It don't become discount target item , <c>1</c> : It  become discount target item 
        ///                                                            When entry fixed discount , this setting have priority
        ///                                                    When entry offer discount , this setting don't affect.                                                        
        /// </value>
        public virtual short? DiscountFlagF
        {
            get { return discountFlagF; }
            set
            {
                if (value != null)
                {
                    discountFlagF = (short)value;
                }
                else
                {
                    discountFlagF = 0;
                }
            }
        }


        /// <value>
        /// <c>0</c> : It don't count PLU count , <c>1</c> : It count PLU count
        ///                                                 when entry "Nonsales :No Sale"  this setting don't affect                                                        
        /// </value>
        public virtual int? PluCountF
        {
            get { return pluCountF; }
            set
            {
                if (value != null)
                {
                    pluCountF = (int)value;
                }
                else
                {
                    pluCountF = 0;
                }
            }
        }

        public virtual string PriceUnitDesF
        {
            get { return priceUnitDesF; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    priceUnitDesF = value;
                }
                else
                {
                    priceUnitDesF = string.Empty;
                }
            }
        }

        public virtual short? MarkUpFlagA
        {
            // Returns the short field boxed into short?, so the result is never null.
            get { return markUpFlagA; }
            set
            {
                if (value != null)
                {
                    markUpFlagA = (short)value;
                }
                else
                {
                    markUpFlagA = 0;
                }
            }
        }

        /// <summary>
        /// Read-only display text for MarkUpFlagA produced through LanguageTranslate.
        /// </summary>
        public virtual string MarkUpFlagA_
        {
            get
            {
                var res = string.Empty;
                // MarkUpFlagA reads from a non-nullable field, so through this class this check
                // always passes and the key ends up being one of the two yes/no keys.
                if (MarkUpFlagA != null)
                {
                    // Only exactly 1 picks the yes key; 0, 2 or -1 all pick the no key.
                    res = ((short)MarkUpFlagA == 1) ? "ui_common_yes" : "ui_common_no";
                }
                // The resource key, not a literal word, is passed to LanguageTranslate so the text
                // follows the current UI language.
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual short? MarkUpFlagB
        {
            get { return markUpFlagB; }
            set
            {
                if (value != null)
                {
                    markUpFlagB = (short)value;
                }
                else
                {
                    markUpFlagB = 0;
                }
            }
        }

        /// <summary>
        /// Same yes/no translation as MarkUpFlagA_, for column B.
        /// </summary>
        public virtual string MarkUpFlagB_
        {
            get
            {
                var res = string.Empty;
                if (MarkUpFlagB != null)
                {
                    res = ((short)MarkUpFlagB == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual short? MarkUpFlagC
        {
            get { return markUpFlagC; }
            set
            {
                if (value != null)
                {
                    markUpFlagC = (short)value;
                }
                else
                {
                    markUpFlagC = 0;
                }
            }
        }

        /// <summary>
        /// Same yes/no translation as MarkUpFlagA_, for column C.
        /// </summary>
        public virtual string MarkUpFlagC_
        {
            get
            {
                var res = string.Empty;
                if (MarkUpFlagC != null)
                {
                    res = ((short)MarkUpFlagC == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual short? MarkUpFlagD
        {
            get { return markUpFlagD; }
            set
            {
                if (value != null)
                {
                    markUpFlagD = (short)value;
                }
                else
                {
                    markUpFlagD = 0;
                }
            }
        }

        /// <summary>
        /// Same yes/no translation as MarkUpFlagA_, for column D.
        /// </summary>
        public virtual string MarkUpFlagD_
        {
            get
            {
                var res = string.Empty;
                if (MarkUpFlagD != null)
                {
                    res = ((short)MarkUpFlagD == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual short? MarkUpFlagE
        {
            get { return markUpFlagE; }
            set
            {
                if (value != null)
                {
                    markUpFlagE = (short)value;
                }
                else
                {
                    markUpFlagE = 0;
                }
            }
        }

        /// <summary>
        /// Same yes/no translation as MarkUpFlagA_, for column E.
        /// </summary>
        public virtual string MarkUpFlagE_
        {
            get
            {
                var res = string.Empty;
                if (MarkUpFlagE != null)
                {
                    res = ((short)MarkUpFlagE == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual short? MarkUpFlagF
        {
            get { return markUpFlagF; }
            set
            {
                if (value != null)
                {
                    markUpFlagF = (short)value;
                }
                else
                {
                    markUpFlagF = 0;
                }
            }
        }

        /// <summary>
        /// Same yes/no translation as MarkUpFlagA_, for column F.
        /// </summary>
        public virtual string MarkUpFlagF_
        {
            get
            {
                var res = string.Empty;
                if (MarkUpFlagF != null)
                {
                    res = ((short)MarkUpFlagF == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// Associated POS label numbers,Set up the number according to one sold by gift
        /// </summary>
        public virtual int? LabelNoA
        {
            get { return labelNoA; }
            set
            {
                // Null becomes 0; other numbers are stored without a range check.
                if (value != null)
                {
                    labelNoA = (int)value;
                }
                else
                {
                    labelNoA = 0;
                }
            }


        }

        /// <summary>
        /// Associated POS label numbers,Set up the number according to one sold by gift
        /// </summary>
        public virtual int? LabelNoB
        {
            get { return labelNoB; }
            set
            {
                if (value != null)
                {
                    labelNoB = (int)value;
                }
                else
                {
                    labelNoB = 0;
                }
            }
        }


        /// <summary>
        /// Associated POS label numbers,Set up the number according to one sold by gift
        /// </summary>
        public virtual int? LabelNoC
        {
            get { return labelNoC; }
            set
            {
                if (value != null)
                {
                    labelNoC = (int)value;
                }
                else { labelNoC = 0; }
            }
        }


        /// <summary>
        /// Enter combination code , target item in combination calculation
        /// </summary>
        public virtual int? EtNo
        {
            get { return etNo; }
            set
            {
                // Null becomes 0; this value is separate from the Et object and is not copied into
                // or from it.
                if (value != null)
                {
                    etNo = (int)value;
                }
                else
                {
                    etNo = 0;
                }
            }
        }

        /// <summary>
        /// Usually 0. Use British  EBN
        /// </summary>
        public virtual int? TareNoA
        {
            get { return tareNoA; }
            set
            {
                if (value != null)
                {
                    tareNoA = (int)value;
                }
                else
                {
                    tareNoA = 0;
                }
            }
        }


        /// <summary>
        /// Weigh item 's tare weight should be setup here
        /// </summary>
        public virtual decimal? TareWeight
        {
            get { return tareWeight; }
            set
            {
                // Null becomes 0.000m, so an unset tare weight reads as zero.
                if (value != null)
                {
                    tareWeight = (decimal)value;
                }
                else
                {
                    tareWeight = 0.000m;
                }
            }
        }

        /// <summary>
        /// May be null; nothing here supplies a default unit, unlike the date units.
        /// </summary>
        public virtual TareMeasureUnit TareUnit { get; set; }

        /// <summary>
        /// String view over TareUnit that reads and writes only the unit's Id.
        /// </summary>
        public virtual string TareUnit_
        {
            get
            {
                // With no unit object, the Id view is null rather than empty.
                if (TareUnit == null)
                    return null;
                return TareUnit.Id;
            }
            set
            {
                // Non-empty text builds a fresh TareMeasureUnit with only Id filled and replaces
                // any previous object; empty or null text drops the unit, so assigning "" and
                // reading back gives null, not "".
                if (!string.IsNullOrEmpty(value))
                    TareUnit = new TareMeasureUnit { Id = value };
                else
                    TareUnit = null;
            }
        }

        public virtual decimal? TargetWeightA
        {
            get { return targetWeightA; }
            set
            {
                // Null becomes 0.000m; the value is not compared with the tolerances.
                if (value != null)
                {
                    targetWeightA = (decimal)value;
                }
                else
                {
                    targetWeightA = 0.000m;
                }
            }
        }

        public virtual decimal? LowerToleranceA
        {
            get { return lowerToleranceA; }
            set
            {
                // Null becomes 0.000m; the tolerance is not checked against the target weight.
                if (value != null)
                {
                    lowerToleranceA = (decimal)value;
                }
                else
                {
                    lowerToleranceA = 0.000m;
                }
            }
        }

        public virtual decimal? UpperToleranceA
        {
            get { return upperToleranceA; }
            set
            {
                // Null becomes 0.000m; the tolerance is not checked against the target weight.
                if (value != null)
                {
                    upperToleranceA = (decimal)value;
                }
                else
                {
                    upperToleranceA = 0.000m;
                }
            }
        }


        /// <summary>
        /// Unit object for the target weight; it may be null and has no default.
        /// </summary>
        public virtual TareMeasureUnit TargetWeightUnitA { get; set; }

        public virtual string TargetWeightUnitA_
        {
            get
            {
                if (TargetWeightUnitA == null)
                    return null;
                return TargetWeightUnitA.Id;
            }
            set
            {
                // Same behaviour as TareUnit_: non-empty text makes a new TareMeasureUnit holding
                // only Id, while empty text sets the unit to null.
                if (!string.IsNullOrEmpty(value))
                    TargetWeightUnitA = new TareMeasureUnit { Id = value };
                else
                    TargetWeightUnitA = null;
            }
        }

        public virtual int? GroupNo
        {
            get { return groupNo; }
            set
            {
                // Null becomes 0.
                if (value != null)
                {
                    groupNo = (int)value;
                }
                else
                {
                    groupNo = 0;
                }
            }
        }

        public virtual int? TaxRuleNoA
        {
            get { return taxRuleNoA; }
            set
            {
                // Null becomes 0.
                if (value != null)
                {
                    taxRuleNoA = (int)value;
                }
                else
                {
                    taxRuleNoA = 0;
                }
            }
        }


        public virtual decimal? FixWeight
        {
            get { return fixWeight; }
            set
            {
                // Null becomes 0.000m.
                if (value != null)
                {
                    fixWeight = (decimal)value;
                }
                else
                {
                    fixWeight = 0.000m;
                }
            }

        }


        /// <summary>
        /// Plain string with no normalization, so it may be null, unlike the other string members.
        /// </summary>
        public virtual string FixWeightUnit { get; set; }

        public virtual string FixWeightUnit_
        {
            get
            {
                // Hands the stored unit text to EnumOperator.GetSingleResEnum together with
                // FixWeightUnitEnum.KGM; the result, for null as for any other input, depends on
                // that helper.
                return EnumOperator.GetSingleResEnum(FixWeightUnitEnum.KGM, FixWeightUnit);
            }
        }


        public virtual string PackedDate
        {
            get { return packedDate; }
            set
            {
                // Stored as text with no date parsing; null and "" both become string.Empty.
                if (!string.IsNullOrEmpty(value))
                {
                    packedDate = value;
                }
                else
                {
                    packedDate = string.Empty;
                }
            }

        }

        public virtual string SellByDate
        {
            get { return sellByDate; }
            set
            {
                // Stored as text with no date parsing; null and "" both become string.Empty.
                if (!string.IsNullOrEmpty(value))
                {
                    sellByDate = value;
                }
                else
                {
                    sellByDate = string.Empty;
                }
            }

        }

        public virtual string BestBeforeDate
        {
            get { return bestBeforeDate; }
            set
            {
                // Stored as text with no date parsing; null and "" both become string.Empty.
                if (!string.IsNullOrEmpty(value))
                {
                    bestBeforeDate = value;
                }
                else
                {
                    bestBeforeDate = string.Empty;
                }
            }

        }

        public virtual string CustomerDefineDateA
        {
            get { return customerDefineDateA; }
            set
            {
                // Stored as text with no date parsing; null and "" both become string.Empty.
                if (!string.IsNullOrEmpty(value))
                {
                    customerDefineDateA = value;
                }
                else
                {
                    customerDefineDateA = string.Empty;
                }
            }

        }

        public virtual string CustomerDefineDateB
        {
            get { return customerDefineDateB; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    customerDefineDateB = value;
                }
                else
                {
                    customerDefineDateB = string.Empty;
                }
            }

        }


        public virtual DateUnit PackedDateUnit
        {
            // Returns the field, which through this class is never null because of the initializer
            // and the setter fallback.
            get { return packedDateUnit; }
            set
            {
                // The given object is stored by reference, so later changes to it are seen through
                // this Plu as well.
                if (value != null)
                {
                    packedDateUnit = value;
                }
                else
                {
                    // Null is replaced by a new DateUnit with Id "day" rather than kept, so
                    // PackedDateUnit_ can rely on a non-null object.
                    packedDateUnit = new DateUnit() { Id = "day" };
                }

            }

        }


        public virtual DateUnit SellByDateUnit
        {
            get { return sellByDateUnit; }
            set
            {
                if (value != null)
                {
                    sellByDateUnit = value;
                }
                else
                {
                    // Same fallback as PackedDateUnit: null gives a new "day" DateUnit.
                    sellByDateUnit = new DateUnit() { Id = "day" };
                }
            }
        }

        public virtual DateUnit BestBeforeDateUnit
        {
            get { return bestBeforeDateUnit; }
            set
            {
                if (value != null)
                {
                    bestBeforeDateUnit = value;
                }
                else
                {
                    // Same fallback as PackedDateUnit: null gives a new "day" DateUnit.
                    bestBeforeDateUnit = new DateUnit() { Id = "day" };
                }
            }
        }

        public virtual DateUnit CustomerDefineDateUnitA
        {
            get { return customerDefineDateUnitA; }
            set
            {
                if (value != null)
                {
                    customerDefineDateUnitA = value;
                }
                else
                {
                    // Same fallback as PackedDateUnit: null gives a new "day" DateUnit.
                    customerDefineDateUnitA = new DateUnit() { Id = "day" };
                }
            }
        }

        public virtual DateUnit CustomerDefineDateUnitB
        {
            get { return customerDefineDateUnitB; }
            set
            {
                if (value != null)
                {
                    customerDefineDateUnitB = value;
                }
                else
                {
                    // Same fallback as PackedDateUnit: null gives a new "day" DateUnit.
                    customerDefineDateUnitB = new DateUnit() { Id = "day" };
                }
            }
        }


        public virtual short? IsPrintPackedDate
        {
            get { return isPrintPackedDate; }
            set
            {
                // Null becomes 0, which IsPrintPackedDate_ shows as "no".
                if (value != null)
                {
                    isPrintPackedDate = (short)value;
                }
                else
                {
                    isPrintPackedDate = 0;
                }

            }

        }


        public virtual short? IsPrintSellByDate
        {
            get { return isPrintSellByDate; }
            set
            {
                if (value != null)
                {
                    isPrintSellByDate = (short)value;
                }
                else
                {
                    isPrintSellByDate = 0;
                }
            }

        }


        public virtual short? IsPrintBestBeforeDate
        {
            get { return isPrintBestBeforeDate; }
            set
            {
                if (value != null)
                {
                    isPrintBestBeforeDate = (short)value;
                }
                else
                {
                    isPrintBestBeforeDate = 0;
                }
            }

        }


        public virtual short? IsPrintCustomerDefineDateA
        {
            get { return isPrintCustomerDefineDateA; }
            set
            {
                if (value != null)
                {
                    isPrintCustomerDefineDateA = (short)value;
                }
                else
                {
                    isPrintCustomerDefineDateA = 0;
                }
            }

        }


        public virtual short? IsPrintCustomerDefineDateB
        {
            get { return isPrintCustomerDefineDateB; }
            set
            {
                if (value != null)
                {
                    isPrintCustomerDefineDateB = (short)value;
                }
                else
                {
                    isPrintCustomerDefineDateB = 0;
                }
            }

        }


        public virtual short? IsTraceable
        {
            get { return isTraceable; }
            set
            {
                // Null becomes 0; no check ties this to TraceNo.
                if (value != null)
                {
                    isTraceable = (short)value;
                }
                else
                {
                    isTraceable = 0;
                }
            }

        }


        public virtual string TraceNo
        {
            get { return traceNo; }
            set
            {
                // Null and "" both become string.Empty, whatever IsTraceable holds.
                if (!string.IsNullOrEmpty(value))
                {
                    traceNo = value;
                }
                else
                {
                    traceNo = string.Empty;
                }
            }

        }

        public virtual int? PriceRuleNo
        {
            get { return priceRuleNo; }
            set
            {
                // Null becomes 0.
                if (value != null)
                {
                    priceRuleNo = (int)value;
                }
                else
                {
                    priceRuleNo = 0;
                }
            }


        }


        public virtual int? BarcodeNo
        {
            get { return barcodeNo; }
            set
            {
                // Null becomes 0.
                if (value != null)
                {
                    barcodeNo = (int)value;
                }
                else
                {
                    barcodeNo = 0;
                }
            }


        }


        public virtual int? NutritionNo
        {
            get { return nutritionNo; }
            set
            {
                // Null becomes 0.
                if (value != null)
                {
                    nutritionNo = (int)value;
                }
                else
                {
                    nutritionNo = 0;
                }
            }

        }


        /// <summary>
        /// Graphic 1 file name
        /// </summary>
        public virtual string GraphicNoA
        {
            get { return graphicNoA; }
            set
            {
                // Only the name is stored; this class does not check that the file exists.
                if (!string.IsNullOrEmpty(value))
                {
                    graphicNoA = value;
                }
                else
                {
                    graphicNoA = string.Empty;
                }
            }
        }

        /// <summary>
        /// Graphic 2 file name
        /// </summary>
        public virtual string GraphicNoB
        {
            get { return graphicNoB; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    graphicNoB = value;
                }
                else
                {
                    graphicNoB = string.Empty;
                }
            }
        }

        /// <summary>
        /// Graphic 3 file name
        /// </summary>
        public virtual string GraphicNoC
        {
            get { return graphicNoC; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    graphicNoC = value;
                }
                else
                {
                    graphicNoC = string.Empty;
                }
            }
        }

        /// <summary>
        /// Graphic 4 file name
        /// </summary>
        public virtual string GraphicNoD
        {
            get { return graphicNoD; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    graphicNoD = value;
                }
                else
                {
                    graphicNoD = string.Empty;
                }
            }
        }

        /// <summary>
        /// Graphic5 file name
        /// </summary>
        public virtual string GraphicNoE
        {
            get { return graphicNoE; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    graphicNoE = value;
                }
                else
                {
                    graphicNoE = string.Empty;
                }
            }
        }

        /// <summary>
        /// Graphic6 file name
        /// </summary>
        public virtual string GraphicNoF
        {
            get { return graphicNoF; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    graphicNoF = value;
                }
                else
                {
                    graphicNoF = string.Empty;
                }
            }
        }

        /// <summary>
        /// Item status
        /// </summary>
        /// <value>
        ///     <c>0</c> : Active, <c>1</c> : Disabled
        /// </value>
        public virtual short IsEnabled { get; set; }


        public virtual decimal? PromotionPriceA
        {
            get { return promotionPriceA; }
            set
            {
                // Null becomes 0.000m; no check against the column prices.
                if (value != null)
                {
                    promotionPriceA = (decimal)value;
                }
                else
                {
                    promotionPriceA = 0.000m;
                }
            }
        }

        public virtual string PromotionNameA
        {
            get { return promotionNameA; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    promotionNameA = value;
                }
                else
                {
                    promotionNameA = string.Empty;
                }
            }
        }

        public virtual string PromotionStartDateA
        {
            get { return promotionStartDateA; }
            set
            {
                // Stored as text with no parsing; start and end are not compared with each other.
                if (!string.IsNullOrEmpty(value))
                {
                    promotionStartDateA = value;
                }
                else
                {
                    promotionStartDateA = string.Empty;
                }
            }
        }

        public virtual string PromotionStartTimeA
        {
            get { return promotionStartTimeA; }
            set
            {
                // Time is kept apart from the date and not validated.
                if (!string.IsNullOrEmpty(value))
                {
                    promotionStartTimeA = value;
                }
                else
                {
                    promotionStartTimeA = string.Empty;
                }
            }
        }

        public virtual string PromotionEndDateA
        {
            get { return promotionEndDateA; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    promotionEndDateA = value;
                }
                else
                {
                    promotionEndDateA = string.Empty;
                }
            }
        }

        public virtual string PromotionEndTimeA
        {
            get { return promotionEndTimeA; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    promotionEndTimeA = value;
                }
                else
                {
                    promotionEndTimeA = string.Empty;
                }
            }
        }

        /// <summary>
        /// Unlike most numeric members this has no backing field, so null is kept as null and read
        /// back as null.
        /// </summary>
        public virtual int? PromotionModeA { get; set; }


        /// <summary>
        /// Display text for the promotion mode, produced through EnumOperator.
        /// </summary>
        public virtual string PromotionModeA_
        {
            get
            {
                // Null and negative modes both give null here, so -1 or -5 display the same as an
                // unset mode.
                if (PromotionModeA == null || (int)PromotionModeA < 0)
                {
                    return null;
                }

                // The number is cast to PromotionModeEnum and its name is passed on with Disable
                // as the first argument; a number that matches no member, such as 99, gets its
                // digits as the name ("99"), since Enum.ToString does that for undefined values.
                return
                    EnumOperator.GetSingleResEnum(PromotionModeEnum.Disable,
                                                  ((PromotionModeEnum)PromotionModeA).ToString());

            }
        }

        public virtual string PromotionTypeA
        {
            get { return promotionTypeA; }
            set
            {
                // Null and "" both become string.Empty, which PromotionTypeA_ then maps to null.
                if (!string.IsNullOrEmpty(value))
                {
                    promotionTypeA = value;
                }
                else
                {
                    promotionTypeA = string.Empty;
                }
            }
        }

        public virtual string PromotionTypeA_
        {
            get
            {
                // Empty type text gives null; any other text goes to EnumOperator.GetSingleResEnum
                // with SpecialPrice as the first argument.
                return string.IsNullOrEmpty(PromotionTypeA)
                           ? null
                           : EnumOperator.GetSingleResEnum(PromotionTypeEnum.SpecialPrice, PromotionTypeA);

            }
        }

        /// <summary>
        /// Non-nullable short with no normalization; only 1 shows as yes in IsReadonly_.
        /// </summary>
        public virtual short IsReadonly
        {
            get;
            set;
        }

        /// <summary>
        /// It is readonly
        /// </summary>
        public virtual string IsReadonly_
        {
            get
            {
                // No null step is needed since IsReadonly is non-nullable; exactly 1 gives the yes
                // key and every other value, 0 or 2 alike, gives the no key.
                var res = IsReadonly == (short)1 ? "ui_common_yes" : "ui_common_no";

                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// Creator, CDatetime and CLocation sit together, as do Modifier, MDatetime and MLocation;
        /// MLocation is the only nullable one, so a record can lack it while CLocation always holds
        /// a number.
        /// </summary>
        public virtual string Creator { get; set; }

        public virtual DateTime CDatetime { get; set; }

        public virtual int CLocation { get; set; }

        public virtual string Modifier { get; set; }

        public virtual DateTime MDatetime { get; set; }

        public virtual Nullable<int> MLocation { get; set; }

        /// <summary>
        /// Print date formats have no default object and may be null, unlike the date units; their
        /// underscore views then return null.
        /// </summary>
        public virtual PrintDateFormat PackedDateFormat { get; set; }


        public virtual PrintDateFormat SellByDateFormat { get; set; }

        public virtual PrintDateFormat BestBeforeDateFormat { get; set; }

        public virtual PrintDateFormat CustomerDefineDateFormatA { get; set; }

        public virtual PrintDateFormat CustomerDefineDateFormatB { get; set; }

        /// <summary>
        /// Price unit objects for the six columns; each may be null and is set directly or through
        /// its PriceUnitX_ string view.
        /// </summary>
        public virtual MeasureUnit PriceUnitA { get; set; }

        public virtual MeasureUnit PriceUnitB { get; set; }

        public virtual MeasureUnit PriceUnitC { get; set; }

        public virtual MeasureUnit PriceUnitD { get; set; }

        public virtual MeasureUnit PriceUnitE { get; set; }

        public virtual MeasureUnit PriceUnitF { get; set; }


        /// <summary>
        /// Zone and Et are plain references with no defaults; Clone shares them between the
        /// original and the copy.
        /// </summary>
        public virtual Zone Zone { get; set; }


        public virtual Et Et { get; set; }

        /// <summary>
        /// Nullable, so three states are possible: not set, true and false.
        /// </summary>
        public virtual bool? DeleteFlag { get; set; }

        /// <summary>
        /// String view over PriceUnitA carrying only the unit's Id.
        /// </summary>
        public virtual string PriceUnitA_
        {
            get
            {
                // A missing unit object gives null, not an empty string.
                if (PriceUnitA == null) return null;
                return PriceUnitA.Id;
            }
            set
            {
                // Non-empty text makes a new MeasureUnit holding only Id and replaces the old
                // object; empty or null text clears the unit.
                if (!string.IsNullOrEmpty(value))
                    PriceUnitA = new MeasureUnit() { Id = value };
                else
                    PriceUnitA = null;
            }
        }

        public virtual string PriceUnitB_
        {
            get
            {
                if (PriceUnitB == null) return null;
                return PriceUnitB.Id;
            }
            set
            {
                // Same Id-only view as PriceUnitA_, for column B.
                if (!string.IsNullOrEmpty(value))
                    PriceUnitB = new MeasureUnit() { Id = value };
                else
                    PriceUnitB = null;
            }
        }

        public virtual string PriceUnitC_
        {
            get
            {
                if (PriceUnitC == null) return null;
                return PriceUnitC.Id;
            }
            set
            {
                // Same Id-only view as PriceUnitA_, for column C.
                if (!string.IsNullOrEmpty(value))
                    PriceUnitC = new MeasureUnit() { Id = value };
                else
                    PriceUnitC = null;
            }
        }

        public virtual string PriceUnitD_
        {
            get
            {
                if (PriceUnitD == null) return null;
                return PriceUnitD.Id;
            }
            set
            {
                // Same Id-only view as PriceUnitA_, for column D.
                if (!string.IsNullOrEmpty(value))
                    PriceUnitD = new MeasureUnit() { Id = value };
                else
                    PriceUnitD = null;
            }
        }

        public virtual string PriceUnitE_
        {
            get
            {
                if (PriceUnitE == null) return null;
                return PriceUnitE.Id;
            }
            set
            {
                // Same Id-only view as PriceUnitA_, for column E.
                if (!string.IsNullOrEmpty(value))
                    PriceUnitE = new MeasureUnit() { Id = value };
                else
                    PriceUnitE = null;
            }
        }

        public virtual string PriceUnitF_
        {
            get
            {
                if (PriceUnitF == null) return null;
                return PriceUnitF.Id;
            }
            set
            {
                // Same Id-only view as PriceUnitA_, for column F.
                if (!string.IsNullOrEmpty(value))
                    PriceUnitF = new MeasureUnit() { Id = value };
                else
                    PriceUnitF = null;
            }
        }

        public virtual string PackedDateUnit_
        {
            get
            {
                // Through this class PackedDateUnit is never null, so this check does not fire and
                // the getter returns the unit's Id.
                if (PackedDateUnit == null) return null;
                return PackedDateUnit.Id;
            }
            set
            {
                // Empty text assigns null, but the PackedDateUnit setter turns that into a new
                // "day" unit; so after PackedDateUnit_ = "" a read returns "day", not null or "".
                if (!string.IsNullOrEmpty(value))
                    PackedDateUnit = new DateUnit() { Id = value };
                else
                    PackedDateUnit = null;
            }
        }

        public virtual string SellByDateUnit_
        {
            get
            {
                if (SellByDateUnit == null) return null;
                return SellByDateUnit.Id;
            }
            set
            {
                // Same as PackedDateUnit_: empty text ends up as the "day" unit through the
                // SellByDateUnit setter.
                if (!string.IsNullOrEmpty(value))
                    SellByDateUnit = new DateUnit() { Id = value };
                else
                    SellByDateUnit = null;
            }
        }

        public virtual string BestBeforeDateUnit_
        {
            get
            {
                if (BestBeforeDateUnit == null) return null;
                return BestBeforeDateUnit.Id;
            }
            set
            {
                // Same as PackedDateUnit_: empty text ends up as the "day" unit through the
                // BestBeforeDateUnit setter.
                if (!string.IsNullOrEmpty(value))
                    BestBeforeDateUnit = new DateUnit() { Id = value };
                else
                    BestBeforeDateUnit = null;
            }
        }

        public virtual string CustomerDefineDateUnitA_
        {
            get
            {
                if (CustomerDefineDateUnitA == null) return null;
                return CustomerDefineDateUnitA.Id;
            }
            set
            {
                // Same as PackedDateUnit_: empty text ends up as the "day" unit.
                if (!string.IsNullOrEmpty(value))
                    CustomerDefineDateUnitA = new DateUnit() { Id = value };
                else
                    CustomerDefineDateUnitA = null;
            }
        }

        public virtual string CustomerDefineDateUnitB_
        {
            get
            {
                if (CustomerDefineDateUnitB == null) return null;
                return CustomerDefineDateUnitB.Id;
            }
            set
            {
                // Same as PackedDateUnit_: empty text ends up as the "day" unit.
                if (!string.IsNullOrEmpty(value))
                    CustomerDefineDateUnitB = new DateUnit() { Id = value };
                else
                    CustomerDefineDateUnitB = null;
            }
        }

        public virtual string PackedDateFormat_
        {
            get
            {
                // Date formats have no default, so this returns null until a format is set.
                if (PackedDateFormat == null) return null;
                return PackedDateFormat.Id;
            }
            set
            {
                // Non-empty text makes a new PrintDateFormat with only Id; empty text really
                // clears it, so reading back then gives null, unlike the date unit views.
                if (!string.IsNullOrEmpty(value))
                    PackedDateFormat = new PrintDateFormat() { Id = value };
                else
                    PackedDateFormat = null;
            }
        }

        public virtual string SellByDateFormat_
        {
            get
            {
                if (SellByDateFormat == null) return null;
                return SellByDateFormat.Id;
            }
            set
            {
                // Same behaviour as PackedDateFormat_: empty text leaves a null format.
                if (!string.IsNullOrEmpty(value))
                    SellByDateFormat = new PrintDateFormat() { Id = value };
                else
                    SellByDateFormat = null;
            }
        }

        public virtual string BestBeforeDateFormat_
        {
            get
            {
                if (BestBeforeDateFormat == null) return null;
                return BestBeforeDateFormat.Id;
            }
            set
            {
                // Same behaviour as PackedDateFormat_: empty text leaves a null format.
                if (!string.IsNullOrEmpty(value))
                    BestBeforeDateFormat = new PrintDateFormat() { Id = value };
                else
                    BestBeforeDateFormat = null;
            }
        }

        public virtual string CustomerDefineDateFormatA_
        {
            get
            {
                if (CustomerDefineDateFormatA == null) return null;
                return CustomerDefineDateFormatA.Id;
            }
            set
            {
                // Same behaviour as PackedDateFormat_: empty text leaves a null format.
                if (!string.IsNullOrEmpty(value))
                    CustomerDefineDateFormatA = new PrintDateFormat() { Id = value };
                else
                    CustomerDefineDateFormatA = null;
            }
        }

        public virtual string CustomerDefineDateFormatB_
        {
            get
            {
                if (CustomerDefineDateFormatB == null) return null;
                return CustomerDefineDateFormatB.Id;
            }
            set
            {
                // Same behaviour as PackedDateFormat_: empty text leaves a null format.
                if (!string.IsNullOrEmpty(value))
                    CustomerDefineDateFormatB = new PrintDateFormat() { Id = value };
                else
                    CustomerDefineDateFormatB = null;
            }
        }

        public virtual string IsPrintPackedDate_
        {
            get
            {
                var res = string.Empty;
                // The property is backed by a non-nullable field, so this check passes and one of
                // the two keys is always chosen.
                if (IsPrintPackedDate != null)
                {
                    // Comparing a short? with 1 is true only for exactly 1; any other value gives
                    // the no key.
                    res = (IsPrintPackedDate == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string IsPrintSellByDate_
        {
            get
            {
                var res = string.Empty;
                if (IsPrintSellByDate != null)
                {
                    res = (IsPrintSellByDate == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string IsPrintBestBeforeDate_
        {
            get
            {
                var res = string.Empty;
                if (IsPrintBestBeforeDate != null)
                {
                    res = (IsPrintBestBeforeDate == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string IsPrintCustomerDefineDateA_
        {
            get
            {
                var res = string.Empty;
                if (IsPrintCustomerDefineDateA != null)
                {
                    res = (IsPrintCustomerDefineDateA == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string IsPrintCustomerDefineDateB_
        {
            get
            {
                var res = string.Empty;
                if (IsPrintCustomerDefineDateB != null)
                {
                    res = (IsPrintCustomerDefineDateB == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// Translated yes/no view of IsTraceable; only 1 shows as yes.
        /// </summary>
        public virtual string IsTraceable_
        {
            get
            {
                var res = string.Empty;
                if (IsTraceable != null)
                {
                    res = (IsTraceable == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// On a fresh Plu this shows the yes text because the flag starts at 1; after
        /// PriceHideFlagA = null it shows no.
        /// </summary>
        public virtual string PriceHideFlagA_
        {
            get
            {
                var res = string.Empty;
                if (PriceHideFlagA != null)
                {
                    res = (PriceHideFlagA == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// Same mapping as PriceHideFlagA_, including the yes text on a fresh object.
        /// </summary>
        public virtual string PriceHideFlagB_
        {
            get
            {
                var res = string.Empty;
                if (PriceHideFlagB != null)
                {
                    res = (PriceHideFlagB == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceHideFlagC_
        {
            get
            {
                var res = string.Empty;
                if (PriceHideFlagC != null)
                {
                    res = (PriceHideFlagC == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceHideFlagD_
        {
            get
            {
                var res = string.Empty;
                if (PriceHideFlagD != null)
                {
                    res = (PriceHideFlagD == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceHideFlagE_
        {
            get
            {
                var res = string.Empty;
                if (PriceHideFlagE != null)
                {
                    res = (PriceHideFlagE == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceHideFlagF_
        {
            get
            {
                var res = string.Empty;
                if (PriceHideFlagF != null)
                {
                    res = (PriceHideFlagF == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// Translated yes/no view of PriceChangeFlagA; only 1 shows as yes.
        /// </summary>
        public virtual string PriceChangeFlagA_
        {
            get
            {
                var res = string.Empty;
                if (PriceChangeFlagA != null)
                {
                    res = (PriceChangeFlagA == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceChangeFlagB_
        {
            get
            {
                var res = string.Empty;
                if (PriceChangeFlagB != null)
                {
                    res = (PriceChangeFlagB == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceChangeFlagC_
        {
            get
            {
                var res = string.Empty;
                if (PriceChangeFlagC != null)
                {
                    res = (PriceChangeFlagC == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceChangeFlagD_
        {
            get
            {
                var res = string.Empty;
                if (PriceChangeFlagD != null)
                {
                    res = (PriceChangeFlagD == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceChangeFlagE_
        {
            get
            {
                var res = string.Empty;
                if (PriceChangeFlagE != null)
                {
                    res = (PriceChangeFlagE == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string PriceChangeFlagF_
        {
            get
            {
                var res = string.Empty;
                if (PriceChangeFlagF != null)
                {
                    res = (PriceChangeFlagF == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// Translated yes/no view of DiscountFlagA; 0, null input and any value other than 1 show
        /// no.
        /// </summary>
        public virtual string DiscountFlagA_
        {
            get
            {
                var res = string.Empty;
                if (DiscountFlagA != null)
                {
                    res = (DiscountFlagA == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string DiscountFlagB_
        {
            get
            {
                var res = string.Empty;
                if (DiscountFlagB != null)
                {
                    res = (DiscountFlagB == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string DiscountFlagC_
        {
            get
            {
                var res = string.Empty;
                if (DiscountFlagC != null)
                {
                    res = (DiscountFlagC == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string DiscountFlagD_
        {
            get
            {
                var res = string.Empty;
                if (DiscountFlagD != null)
                {
                    res = (DiscountFlagD == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string DiscountFlagE_
        {
            get
            {
                var res = string.Empty;
                if (DiscountFlagE != null)
                {
                    res = (DiscountFlagE == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string DiscountFlagF_
        {
            get
            {
                var res = string.Empty;
                if (DiscountFlagF != null)
                {
                    res = (DiscountFlagF == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// Translated yes/no view of QuantityPricingFlagA; only 1 shows as yes.
        /// </summary>
        public virtual string QuantityPricingFlagA_
        {
            get
            {
                var res = string.Empty;
                if (QuantityPricingFlagA != null)
                {
                    res = (QuantityPricingFlagA == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string QuantityPricingFlagB_
        {
            get
            {
                var res = string.Empty;
                if (QuantityPricingFlagB != null)
                {
                    res = (QuantityPricingFlagB == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string QuantityPricingFlagC_
        {
            get
            {
                var res = string.Empty;
                if (QuantityPricingFlagC != null)
                {
                    res = (QuantityPricingFlagC == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string QuantityPricingFlagD_
        {
            get
            {
                var res = string.Empty;
                if (QuantityPricingFlagD != null)
                {
                    res = (QuantityPricingFlagD == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string QuantityPricingFlagE_
        {
            get
            {
                var res = string.Empty;
                if (QuantityPricingFlagE != null)
                {
                    res = (QuantityPricingFlagE == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        public virtual string QuantityPricingFlagF_
        {
            get
            {
                var res = string.Empty;
                if (QuantityPricingFlagF != null)
                {
                    res = (QuantityPricingFlagF == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }



        /// <summary>
        /// Stagger price entries for all six columns in one list, told apart by each entry's
        /// UnitPriceIndex.
        /// </summary>
        public virtual IList<PluStaggerPrice> PluStaggerPrices
        {
            get
            {
                // Replaces a null list with a new empty one, so callers and the PriceStagger
                // getters can use Count and foreach without a null check.
                if (m_PluStaggerPrices == null)
                {
                    m_PluStaggerPrices = new List<PluStaggerPrice>();
                }
                return m_PluStaggerPrices;
            }
            set
            {
                // Stores the caller's list by reference with no copy, so later changes to that
                // list show up in the PriceStagger strings of this object.
                m_PluStaggerPrices = value;
            }
        }

        /// <summary>
        /// 阶梯价格1
        /// </summary>
        public virtual string PriceStaggerA
        {
            // Builds the column A stagger text from entries whose UnitPriceIndex is 0, caching it
            // in m_priceStaggerA.
            get
            {
                // With an empty list the cached or last assigned text is returned unchanged, so a
                // value set through the setter survives only while there are no entries.
                if (PluStaggerPrices.Count > 0)
                {
                    // The cache is cleared first so each read rebuilds from the list instead of
                    // adding to the previous result; with no matching entry the result stays null.
                    m_priceStaggerA = null;
                    foreach (PluStaggerPrice pluStaggerPrice in PluStaggerPrices)
                    {
                        // Index 0 belongs to column A; B to F use indexes 1 to 5 in the same way.
                        if (pluStaggerPrice.UnitPriceIndex == 0)
                        {
                            // Each entry adds "(condition|price)" right after the previous one,
                            // with no separator, in list order; both numbers are rounded with
                            // Math.Round's default to-even rule, so with IniSetting.PriceDigist at
                            // 2, Condition 10.456 and NewUnitPrice 8.125 give "(10.46|8.12)".
                            // Decimals are turned into text with the current culture, so the
                            // decimal separator can differ between machines.
                            m_priceStaggerA += "(" + Math.Round(pluStaggerPrice.Condition, IniSetting.PriceDigist) + "|" + Math.Round(pluStaggerPrice.NewUnitPrice, IniSetting.PriceDigist) + ")";
                        }
                    }
                }

                // Null when the list holds no entry with index 0, even if the list itself is not
                // empty.
                return m_priceStaggerA;
            }
            // An assigned value is replaced on the next read whenever PluStaggerPrices holds any
            // entry, so assigning here does not change the stored stagger prices.
            set
            {
                m_priceStaggerA = value;
            }
        }

        /// <summary>
        /// Cache for PriceStaggerA; it holds the last built text or the last assigned value.
        /// </summary>
        private string m_priceStaggerA;

        /// <summary>
        /// 阶梯价格2
        /// </summary>
        public virtual string PriceStaggerB
        {
            // Same build as PriceStaggerA, taking entries with UnitPriceIndex 1 for column B.
            get
            {
                if (PluStaggerPrices.Count > 0)
                {
                    // Cleared so the text is rebuilt, not appended to; stays null if no entry has
                    // index 1.
                    m_priceStaggerB = null;
                    foreach (PluStaggerPrice pluStaggerPrice in PluStaggerPrices)
                    {
                        if (pluStaggerPrice.UnitPriceIndex == 1)
                        {
                            m_priceStaggerB += "(" + Math.Round(pluStaggerPrice.Condition, IniSetting.PriceDigist) + "|" + Math.Round(pluStaggerPrice.NewUnitPrice, IniSetting.PriceDigist) + ")";
                        }
                    }
                }

                return m_priceStaggerB;
            }
            set
            {
                m_priceStaggerB = value;
            }
        }

        private string m_priceStaggerB;

        /// <summary>
        /// 阶梯价格3
        /// </summary>
        public virtual string PriceStaggerC
        {
            // Same build as PriceStaggerA, taking entries with UnitPriceIndex 2 for column C.
            get
            {
                if (PluStaggerPrices.Count > 0)
                {
                    // Cleared so the text is rebuilt, not appended to; stays null if no entry has
                    // index 2.
                    m_priceStaggerC = null;
                    foreach (PluStaggerPrice pluStaggerPrice in PluStaggerPrices)
                    {
                        if (pluStaggerPrice.UnitPriceIndex == 2)
                        {
                            m_priceStaggerC += "(" + Math.Round(pluStaggerPrice.Condition, IniSetting.PriceDigist) + "|" + Math.Round(pluStaggerPrice.NewUnitPrice, IniSetting.PriceDigist) + ")";
                        }
                    }
                }

                return m_priceStaggerC;
            }
            set
            {
                m_priceStaggerC = value;
            }
        }

        private string m_priceStaggerC;

        /// <summary>
        /// 阶梯价格4
        /// </summary>
        public virtual string PriceStaggerD
        {
            // Same build as PriceStaggerA, taking entries with UnitPriceIndex 3 for column D.
            get
            {
                if (PluStaggerPrices.Count > 0)
                {
                    // Cleared so the text is rebuilt, not appended to; stays null if no entry has
                    // index 3.
                    m_priceStaggerD = null;
                    foreach (PluStaggerPrice pluStaggerPrice in PluStaggerPrices)
                    {
                        if (pluStaggerPrice.UnitPriceIndex == 3)
                        {
                            m_priceStaggerD += "(" + Math.Round(pluStaggerPrice.Condition, IniSetting.PriceDigist) + "|" + Math.Round(pluStaggerPrice.NewUnitPrice, IniSetting.PriceDigist) + ")";
                        }
                    }
                }

                return m_priceStaggerD;
            }
            set
            {
                m_priceStaggerD = value;
            }
        }

        private string m_priceStaggerD;

        /// <summary>
        /// 阶梯价格5
        /// </summary>
        public virtual string PriceStaggerE
        {
            // Same build as PriceStaggerA, taking entries with UnitPriceIndex 4 for column E.
            get
            {
                if (PluStaggerPrices.Count > 0)
                {
                    // Cleared so the text is rebuilt, not appended to; stays null if no entry has
                    // index 4.
                    m_priceStaggerE = null;
                    foreach (PluStaggerPrice pluStaggerPrice in PluStaggerPrices)
                    {
                        if (pluStaggerPrice.UnitPriceIndex == 4)
                        {
                            m_priceStaggerE += "(" + Math.Round(pluStaggerPrice.Condition, IniSetting.PriceDigist) + "|" + Math.Round(pluStaggerPrice.NewUnitPrice, IniSetting.PriceDigist) + ")";
                        }
                    }
                }

                return m_priceStaggerE;
            }
            set
            {
                m_priceStaggerE = value;
            }
        }

        private string m_priceStaggerE;

        /// <summary>
        /// 阶梯价格6
        /// </summary>
        public virtual string PriceStaggerF
        {
            // Same build as PriceStaggerA, taking entries with UnitPriceIndex 5 for column F.
            get
            {
                if (PluStaggerPrices.Count > 0)
                {
                    // Cleared so the text is rebuilt, not appended to; stays null if no entry has
                    // index 5.
                    m_priceStaggerF = null;
                    foreach (PluStaggerPrice pluStaggerPrice in PluStaggerPrices)
                    {
                        if (pluStaggerPrice.UnitPriceIndex == 5)
                        {
                            m_priceStaggerF += "(" + Math.Round(pluStaggerPrice.Condition, IniSetting.PriceDigist) + "|" + Math.Round(pluStaggerPrice.NewUnitPrice, IniSetting.PriceDigist) + ")";
                        }
                    }
                }

                return m_priceStaggerF;
            }
            set
            {
                m_priceStaggerF = value;
            }
        }

        private string m_priceStaggerF;

        /// <summary>
        /// 更改后的阶梯价序号
        /// </summary>
        public string ChangedPluStaggerPriceIndex { get; set; }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Shallow copy: value fields and strings are copied, but the stagger price list, unit,
        /// format, Zone and Et objects are shared, so adding an entry to the copy's
        /// PluStaggerPrices also changes the original.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone() as Plu;
        }

        /// <summary>
        /// Copies the Plu passed in, not the instance the method is called on, by writing it to
        /// memory with BinaryFormatter and reading it back, so reference members such as the
        /// stagger list come back as separate objects.
        /// </summary>
        public Plu DeepClone(Plu realObject)
        {
            // The using block disposes the memory stream once the copy has been read back.
            using (Stream stream = new MemoryStream())
            {
                IFormatter formatter = new BinaryFormatter();
                // Walks the whole object graph of realObject; any reachable type without
                // serialization support makes this throw.
                formatter.Serialize(stream, realObject);
                // Serialize leaves the position at the end of the stream, so it must be moved back
                // to the start before reading, or Deserialize finds no data and fails.
                stream.Seek(0, SeekOrigin.Begin);
                // The result is a new object graph cast to Plu; no member is shared with
                // realObject.
                return (Plu)formatter.Deserialize(stream);
            }
        }
        #endregion
    }
}
