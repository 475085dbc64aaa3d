/*
 * Holds one logged transaction record: header fields such as flow, ticket and sub numbers, the
 * device and scale that produced it and the operator, followed by optional per-line "Details"
 * values for the item, prices, discounts, mark-ups, tare and printed dates. Numeric codes are
 * stored raw, and each has a paired read-only property with a trailing underscore that turns it
 * into display text through EnumOperator or LanguageTranslate at every read, with nothing cached.
 * Unit references are exposed both as objects and as Id strings, and the string setters replace
 * the object. Nothing is validated, so any integer can be stored in a code field.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class TransactionAbnormalLog
    {
        public virtual string FlowNo
        {
            get;
            set;
        }

        public virtual int TicketNo
        {
            get;
            set;
        }

        public virtual int SubNo
        {
            get;
            set;
        }

        public virtual int LogType
        {
            get;
            set;
        }

        /// <summary>
        /// Casting the raw int to LogTypeEunm never fails; ToString then yields the member name, or
        /// just the digits when no member has that value (for example 99 gives "99"). That string
        /// and LogTypeEunm.Details are what GetSingleResEnum receives.
        /// </summary>
        public virtual string LogType_
        {
            get
            {
                return EnumOperator.GetSingleResEnum(LogTypeEunm.Details, ((LogTypeEunm)this.LogType).ToString());
            }
        }

        public virtual System.DateTime TradeTime
        {
            get;
            set;
        }

        public virtual string DeviceId
        {
            get;
            set;
        }

        public virtual int ScaleNo
        {
            get;
            set;
        }

        public virtual string LocalStoreId
        {
            get;
            set;
        }

        public virtual string CWanId
        {
            get;
            set;
        }

        public virtual string IpPoint
        {
            get;
            set;
        }

        public virtual string ScaleType
        {
            get;
            set;
        }

        public virtual int UserId
        {
            get;
            set;
        }

        public virtual int OperateType
        {
            get;
            set;
        }

        /// <summary>
        /// OperateType is a plain int, so no null check is needed before the cast, unlike the
        /// nullable Details codes below.
        /// </summary>
        public virtual string OperateType_
        {
            get
            {
                // The same cast-then-name lookup as LogType_, with OperateTypeEunm.Common passed
                // as type and fallback.
                return EnumOperator.GetSingleResEnum(OperateTypeEunm.Common, ((OperateTypeEunm)this.OperateType).ToString());
            }
        }

        public virtual int SalesType
        {
            get;
            set;
        }

        /// <summary>
        /// SalesType is a non-nullable int, so the cast to SalesTypeEunm runs on every read,
        /// including the default 0.
        /// </summary>
        public virtual string SalesType_
        {
            get
            {
                // Here the fallback member passed is SalesTypeEunm.Common rather than an unknown
                // member.
                return EnumOperator.GetSingleResEnum(SalesTypeEunm.Common, ((SalesTypeEunm)this.SalesType).ToString());
            }
        }

        public virtual System.Nullable<int> DetailsPluNo
        {
            get;
            set;
        }

        public virtual System.Nullable<int> DetailsWeightOriginType
        {
            get;
            set;
        }

        public virtual string DetailsWeightOriginType_
        {
            get
            {
                // Casting a null int? to an enum throws InvalidOperationException, so the lookup
                // is only attempted when a value is present.
                if (this.DetailsWeightOriginType != null)
                {
                    // Here the value passed is the member name of the cast value; an undefined
                    // number such as 7 is passed as "7".
                    return EnumOperator.GetSingleResEnum(WeightOriginTypeEunm.Weigt, ((WeightOriginTypeEunm)this.DetailsWeightOriginType).ToString());
                }
                else
                {
                    // A missing origin type shows as an empty string, whereas the unit getters in
                    // this class return null when their reference is absent.
                    return "";
                }
            }
        }

        public virtual System.Nullable<int> DetailsDepartmentId
        {
            get;
            set;
        }
        
        public virtual string DetailsPluName
        {
            get;
            set;
        }
        
        public virtual string DetailsArticleNo
        {
            get;
            set;
        }

        public virtual System.Nullable<int> DetailsGroupNo
        {
            get;
            set;
        }

        public virtual System.Nullable<int> DetailsPluType
        {
            get;
            set;
        }

        public virtual string DetailsPluType_
        {
            get
            {
                if (this.DetailsPluType != null)
                {
                    // As with the weight origin type, the cast runs only when DetailsPluType has a
                    // value. The member passed first is PluTypeEunm.ByWeight.
                    return EnumOperator.GetSingleResEnum(PluTypeEunm.ByWeight, ((PluTypeEunm)this.DetailsPluType).ToString());
                }
                else
                {
                    return "";
                }
            }
        }

        public virtual string DetailsUnitDes
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsWeight
        {
            get;
            set;
        }

        /// <summary>
        /// Measure
        /// </summary>
        public virtual MeasureUnit DetailsWeightUnit { get; set; }

        /// <summary>
        /// Exposes the measure unit as its Id string so callers can read or write the unit without
        /// handling a MeasureUnit object.
        /// </summary>
        public virtual string DetailsWeightUnit_
        {
            get
            {
                if (this.DetailsWeightUnit == null)
                {
                    return null;
                }
                else
                {
                    return this.DetailsWeightUnit.Id;
                }
            }

            set
            {
                // Null and "" both clear the reference. Any other string builds a new MeasureUnit
                // that carries only that Id, with all its other members left at their defaults.
                // The new object replaces whatever was assigned before, even when the Id is the
                // same.
                if (!string.IsNullOrEmpty(value))
                {
                    this.DetailsWeightUnit = new MeasureUnit { Id = value };
                }
                else
                {
                    this.DetailsWeightUnit = null;
                }
            }
        }

        /// <summary>
        /// PriceMeasureUnit
        /// </summary>
        public virtual PriceMeasureUnit DetailsPriceUnit { get; set; }

        /// <summary>
        /// Same Id round trip as DetailsWeightUnit_. Reading returns null when no price unit is
        /// set, and assigning "" sets DetailsPriceUnit to null.
        /// </summary>
        public virtual string DetailsPriceUnit_
        {
            get
            {
                if (this.DetailsPriceUnit == null)
                {
                    return null;
                }
                else
                {
                    return this.DetailsPriceUnit.Id;
                }
            }

            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.DetailsPriceUnit = new PriceMeasureUnit { Id = value };
                }
                else
                {
                    this.DetailsPriceUnit = null;
                }
            }
        }

        public virtual string DetailsPriceUnitDes
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsQuantity
        {
            get;
            set;
        }

        public virtual string DetailsValueTypeName
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsUnitPrice
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsOldPrice
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsTotalPrice
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsEffectivePrice
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsAmount
        {
            get;
            set;
        }

        public virtual System.Nullable<short> DetailsPriceOverwriteFlag
        {
            get;
            set;
        }

        public virtual string DetailsPriceOverwriteFlag_
        {
            get
            {
                string className = "";

                if (this.DetailsPriceOverwriteFlag != null)
                {
                    // Only the value 1 counts as yes. Any other stored short, such as 0, 2 or -1,
                    // selects "ui_common_no".
                    className = this.DetailsPriceOverwriteFlag.Value == 1 ? "ui_common_yes" : "ui_common_no";
                }

                // When the flag is null no key is chosen, and the initial "" is passed to GetText
                // unchanged.
                return LanguageTranslate.GetText(className);
            }
        }

        public virtual System.Nullable<short> DetailsDiscountFlag
        {
            get;
            set;
        }

        public virtual string DetailsDiscountFlag_
        {
            get
            {
                string className = "";

                // Same rule as the price-overwrite flag: 1 means yes, any other value means no,
                // and null leaves the key empty.
                if (this.DetailsDiscountFlag != null)
                {
                    className = this.DetailsDiscountFlag.Value == 1 ? "ui_common_yes" : "ui_common_no";
                }

                return LanguageTranslate.GetText(className);
            }
        }

        public virtual System.Nullable<decimal> DetailsTareWeight
        {
            get;
            set;
        }

        public virtual System.Nullable<int> DetailsTareWeightType
        {
            get;
            set;
        }

        /// <summary>
        /// The raw tare type is held separately in DetailsTareWeightType and only turned into text
        /// here.
        /// </summary>
        public virtual string DetailsTareWeightType_
        {
            get
            {
                if (this.DetailsTareWeightType != null)
                {
                    // A null tare type shows as an empty string; the fallback member passed is
                    // TareWeightTypeEnum.NoTare.
                    return EnumOperator.GetSingleResEnum(TareWeightTypeEnum.NoTare, ((TareWeightTypeEnum)this.DetailsTareWeightType).ToString());
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// TareMeasureUnit 
        /// </summary>
        public virtual TareMeasureUnit DetailsTareWeightUnit { get; set; }

        public virtual string DetailsTareWeightUnit_
        {
            get
            {
                // Null reference yields null; otherwise the Id of the assigned TareMeasureUnit is
                // returned.
                if (this.DetailsTareWeightUnit == null)
                {
                    return null;
                }
                else
                {
                    return this.DetailsTareWeightUnit.Id;
                }
            }

            set
            {
                // Assigning a non-empty Id swaps in a fresh TareMeasureUnit holding just that Id.
                // Null or "" clears DetailsTareWeightUnit.
                if (!string.IsNullOrEmpty(value))
                {
                    this.DetailsTareWeightUnit = new TareMeasureUnit { Id = value };
                }
                else
                {
                    this.DetailsTareWeightUnit = null;
                }
            }
        }

        public virtual System.Nullable<int> DetailsDiscountId
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsDiscountPercentage
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsDiscountAbsolute
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsDiscountAmount
        {
            get;
            set;
        }

        public virtual System.Nullable<int> DetailsDiscountType
        {
            get;
            set;
        }

        public virtual string DetailsDiscountType_
        {
            get
            {
                // The guard keeps a null discount type from reaching the enum cast. The first
                // argument is DetailsDiscountTypeEnum.PriceDiscountPercent.
                if (this.DetailsDiscountType != null)
                {
                    return EnumOperator.GetSingleResEnum(DetailsDiscountTypeEnum.PriceDiscountPercent, ((DetailsDiscountTypeEnum)this.DetailsDiscountType).ToString());
                }
                else
                {
                    return "";
                }
            }
        }

        public virtual System.Nullable<decimal> DetailsRoundAmount
        {
            get;
            set;
        }

        public virtual System.Nullable<short> DetailsMarkUpFlag
        {
            get;
            set;
        }

        public virtual string DetailsMarkUpFlag_
        {
            get
            {
                string className = "";

                if (this.DetailsMarkUpFlag != null)
                {
                    // Mark-up flag follows the same short-to-key rule: 1 gives "ui_common_yes",
                    // other values give "ui_common_no".
                    className = this.DetailsMarkUpFlag.Value == 1 ? "ui_common_yes" : "ui_common_no";
                }

                return LanguageTranslate.GetText(className);
            }
        }

        public virtual System.Nullable<int> DetailsMarkUpId
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsMarkUpPercentage
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsMarkUpAbsolute
        {
            get;
            set;
        }

        public virtual System.Nullable<decimal> DetailsMarkUpAmount
        {
            get;
            set;
        }

        public virtual string DetailsLotNumber
        {
            get;
            set;
        }
        
        public virtual string DetailsOutLotNumber
        {
            get;
            set;
        }
        
        public virtual string DetailsBoothNumber
        {
            get;
            set;
        }

        public virtual System.Nullable<bool> DetailsPackDatePrintEnabled
        {
            get;
            set;
        }

        public virtual string DetailsPackDatePrintEnabled_
        {
            get
            {
                string className = "";

                if (this.DetailsPackDatePrintEnabled != null)
                {
                    // For these bool flags true maps to "ui_common_yes" and false to
                    // "ui_common_no". Null leaves the key as "" before translation.
                    className = DetailsPackDatePrintEnabled.Value ? "ui_common_yes" : "ui_common_no";
                }

                return LanguageTranslate.GetText(className);
            }
        }

        /// <summary>
        /// Date unit
        /// </summary>
        public virtual string DetailsPackDateUnit { get; set; }

        public virtual string DetailsPackDateUnit_
        {
            get
            {
                // Only null returns null. An empty string is not caught by this check, so it still
                // goes on to build a DateUnit.
                if (this.DetailsPackDateUnit == null)
                {
                    return null;
                }
                else
                {
                    // A DateUnit is created with just its Id set from the stored unit string, and
                    // its UnitName is then used as the translation key. Nothing is kept between
                    // reads.
                    var dateUnitEntity = new DateUnit { Id = DetailsPackDateUnit };
                    return LanguageTranslate.GetText(dateUnitEntity.UnitName);
                }
            }
        }

        public virtual string DetailsPackDate
        {
            get;
            set;
        }

        public virtual System.Nullable<bool> DetailsSellByPrintEnabled
        {
            get;
            set;
        }

        public virtual string DetailsSellByPrintEnabled_
        {
            get
            {
                string className = "";

                if (this.DetailsSellByPrintEnabled != null)
                {
                    // Same bool rule as the pack-date flag: true is yes, false is no, and null
                    // passes the empty key.
                    className = DetailsSellByPrintEnabled.Value ? "ui_common_yes" : "ui_common_no";
                }

                return LanguageTranslate.GetText(className);
            }
        }

        /// <summary>
        /// Date unit
        /// </summary>
        public virtual string DetailsSellByUnit { get; set; }

        public virtual string DetailsSellByUnit_
        {
            get
            {
                // Mirrors DetailsPackDateUnit_ for the sell-by unit: null gives null, and any
                // other string becomes a DateUnit whose UnitName is translated.
                if (this.DetailsSellByUnit == null)
                {
                    return null;
                }
                else
                {
                    var dateUnitEntity = new DateUnit { Id = DetailsSellByUnit };
                    return LanguageTranslate.GetText(dateUnitEntity.UnitName);
                }
            }
        }

        public virtual string DetailsSellBy
        {
            get;
            set;
        }

        public virtual System.Nullable<bool> DetailsBestBeforePrintEnabled
        {
            get;
            set;
        }

        public virtual string DetailsBestBeforePrintEnabled_
        {
            get
            {
                string className = "";

                if (this.DetailsBestBeforePrintEnabled != null)
                {
                    // Best-before print flag uses the same true, false and null mapping as the
                    // other print flags.
                    className = DetailsBestBeforePrintEnabled.Value ? "ui_common_yes" : "ui_common_no";
                }

                return LanguageTranslate.GetText(className);
            }
        }

        /// <summary>
        /// Date unit
        /// </summary>
        public virtual string DetailsBestBeforeUnit { get; set; }

        public virtual string DetailsBestBeforeUnit_
        {
            get
            {
                // Mirrors the pack-date and sell-by unit lookups for the best-before unit.
                if (this.DetailsBestBeforeUnit == null)
                {
                    return null;
                }
                else
                {
                    var dateUnitEntity = new DateUnit { Id = DetailsBestBeforeUnit };
                    return LanguageTranslate.GetText(dateUnitEntity.UnitName);
                }
            }
        }

        public virtual string DetailsBestBefore
        {
            get;
            set;
        }

        /// <summary>
        /// The three label format numbers are stored as plain nullable ints with no display
        /// counterpart.
        /// </summary>
        public virtual System.Nullable<int> DetailsLabelFormatIdA
        {
            get;
            set;
        }

        public virtual System.Nullable<int> DetailsLabelFormatIdB
        {
            get;
            set;
        }

        public virtual System.Nullable<int> DetailsLabelFormatIdC
        {
            get;
            set;
        }
    }
}
