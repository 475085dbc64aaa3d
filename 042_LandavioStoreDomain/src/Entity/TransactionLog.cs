/*
 * Holds one transaction log row as flat columns, most of them nullable, whose names group them
 * into ticket, detail line, subtotal and payment values. Beside the raw columns, each property
 * ending in an underscore turns a stored code into display text. Enum codes go through
 * EnumOperator.GetSingleResEnum, and yes/no flags pick the "ui_common_yes" or "ui_common_no" key
 * and pass it to LanguageTranslate.GetText. Date-unit codes are translated through a DateUnit's
 * UnitName, and the three unit associations are read and written as their Id strings. None of
 * these display properties has a field of its own; each recomputes from its column on every read.
 */
using System;
using Landavio.Store.Common;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// TransactionLog object for NHibernate mapped table 'psk_transaction_log' 
    /// </summary>
    [Serializable]
    public class TransactionLog
	{
        #region Members
        /// <summary>
        /// Id and FlowNo are strings, while TicketNo, SubNo and LogType are non-nullable ints, so
        /// an unset counter reads as 0, not null.
        /// </summary>
        public virtual string Id { get; set; }
        public virtual string FlowNo { get; set; }
        public virtual int TicketNo { get; set; }
        public virtual int SubNo { get; set; }
        /// <summary>
        /// Raw log type code that LogType_ decodes; because the int can never be null, even 0 is
        /// decoded rather than left blank.
        /// </summary>
        public virtual int LogType { get; set; }

        /// <summary>
        /// Enum-coded fields expose a second, string property with a trailing underscore that turns
        /// the stored number into display text through EnumOperator.GetSingleResEnum, passing a
        /// member of the enum for its type. The cast never fails, so a number with
        /// no matching member becomes its digits through ToString.
        /// </summary>
        public virtual string LogType_
        {
            get
            {
                // The cast happens before ToString, so a stored value that matches a member
                // reaches GetSingleResEnum as the member's name, not as its number.
                return EnumOperator.GetSingleResEnum(LogTypeEunm.Details, ((LogTypeEunm)LogType).ToString());
            }
        }
        public virtual DateTime TradeTime { get; set; }
        public virtual string DeviceId { get; set; }
        public virtual int ScaleNo { get; set; }
        public virtual string LocalStoreId { get; set; }
        public virtual string CWanId { get; set; }
        public virtual string IpPoint { get; set; }
        public virtual string ScaleType { get; set; }
        public virtual int UserId { get; set; }
        public virtual int OperateType { get; set; }


        public virtual string OperateType_
        {
            get
            {
                // Same decoding as LogType_, with OperateTypeEunm.Common only selecting the enum
                // type; an OperateType of 0 is decoded like any other value.
                return EnumOperator.GetSingleResEnum(OperateTypeEunm.Common, ((OperateTypeEunm)OperateType).ToString());
            }
        }
        public virtual int SalesType { get; set; }


        public virtual string SalesType_
        {
            get
            {
                // SalesType follows the same route through SalesTypeEunm; the member passed,
                // Common, picks the enum type and not the value looked up.
                return EnumOperator.GetSingleResEnum(SalesTypeEunm.Common, ((SalesTypeEunm)SalesType).ToString());
            }
        }
        public virtual string DetailsFlowNo { get; set; }
        public virtual int? DetailsPluNo { get; set; }
        public virtual int? DetailsWeightOriginType { get; set; }

        /// <summary>
        /// Nullable detail codes give an empty string when unset, so a grid cell shows blank
        /// instead of a translated entry.
        /// </summary>
        public virtual string DetailsWeightOriginType_
        {
            get
            {
                string type = "";
                // The guard comes before .Value, since reading Value on an unset int? throws
                // InvalidOperationException; unset rows skip the lookup and keep the empty string.
                if (DetailsWeightOriginType !=null)
                {
                    type =EnumOperator.GetSingleResEnum(WeightOriginTypeEunm.Weigt, ((WeightOriginTypeEunm)DetailsWeightOriginType.Value).ToString());
                }
                return type;
            }
        }
        public virtual int? DetailsDepartmentId { get; set; }
        public virtual string DetailsPluName { get; set; }
        public virtual string DetailsArticleNo { get; set; }
        public virtual int? DetailsGroupNo { get; set; }

        public virtual int? DetailsPluType { get; set; }

        public virtual string DetailsPluType_
        {
            get
            {
                string type = "";
                if (DetailsPluType != null)
                {
                    // Same guarded pattern as DetailsWeightOriginType_, with PluTypeEunm as the
                    // enum; a null DetailsPluType never reaches the cast.
                    type = EnumOperator.GetSingleResEnum(PluTypeEunm.ByWeight, ((PluTypeEunm)DetailsPluType.Value).ToString());
                }
                return type;
            }
        }
        public virtual string DetailsUnitDes { get; set; }
        public virtual decimal? DetailsWeight { get; set; }
        /// <summary>
        /// Association to a MeasureUnit; DetailsWeightUnit_ below reads and writes it through its
        /// Id alone.
        /// </summary>
        public virtual MeasureUnit DetailsWeightUnit { get; set; }

        public virtual string DetailsWeightUnit_
        {
            get
            {
                
                // No unit gives null rather than the empty string that the enum display properties
                // return for unset values.
                if (DetailsWeightUnit==null)
                {
                    return null;
                }
                return DetailsWeightUnit.Id;
            }
            set
            {
                // IsNullOrEmpty clears the unit for both null and "", while a whitespace string
                // such as " " still builds a MeasureUnit with that Id.
                if (!String.IsNullOrEmpty(value))
                {
                    // The setter replaces the association with a new MeasureUnit whose only
                    // assigned member is Id. Setting "kg" and then reading gives "kg" back, but
                    // nothing else from a unit that was there before is carried over.
                    DetailsWeightUnit = new MeasureUnit { Id = value };
                }
                else
                {
                    DetailsWeightUnit = null;
                }
                
            }
        }
        /// <summary>
        /// Price unit association, exposed as an Id string by DetailsPriceUnit_ with the same null
        /// and empty rules as the weight unit.
        /// </summary>
        public virtual PriceMeasureUnit DetailsPriceUnit { get; set; }

        public virtual string DetailsPriceUnit_
        {
            get
            {

                if (DetailsPriceUnit == null)
                {
                    return null;
                }
                return DetailsPriceUnit.Id;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    // As with the weight unit, a new PriceMeasureUnit holding only the Id replaces
                    // whatever object was there.
                    DetailsPriceUnit = new PriceMeasureUnit { Id = value };
                }
                else
                {
                    DetailsPriceUnit = null;
                }

            }
        }
        public virtual string DetailsPriceUnitDes { get; set; }
        public virtual decimal? DetailsQuantity { get; set; }
        public virtual string DetailsValueTypeName { get; set; }
        public virtual decimal? DetailsUnitPrice { get; set; }
        public virtual decimal? DetailsOldPrice { get; set; }
        public virtual decimal? DetailsTotalPrice { get; set; }
        public virtual decimal? DetailsEffectivePrice { get; set; }
        public virtual decimal? DetailsAmount { get; set; }
        public virtual short? DetailsPriceOverwriteFlag { get; set; }

        /// <summary>
        /// Only a stored 1 reads as yes; 0, 2 or any other number gives the no key, and null leaves
        /// the key empty.
        /// </summary>
        public virtual string DetailsPriceOverwriteFlag_
        {
            get
            {
                
                string res = "";
                if (DetailsPriceOverwriteFlag !=null)
                {
                    res = (DetailsPriceOverwriteFlag.Value) == 1 ? "ui_common_yes" : "ui_common_no";
                }
                // GetText is called even for an unset flag, so a null flag yields whatever GetText
                // returns for an empty key, unlike the enum properties, which return "" directly.
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual short? DetailsDiscountFlag { get; set; }

        public virtual string DetailsDiscountFlag_
        {
            get
            {
                string res = "";
                if (DetailsDiscountFlag != null)
                {
                    // Same rule as DetailsPriceOverwriteFlag_: exactly 1 is yes, and every other
                    // set value is no.
                    res = (DetailsDiscountFlag.Value) == 1 ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual decimal? DetailsTareWeight { get; set; }
        public virtual int? DetailsTareWeightType { get; set; }
        public virtual string DetailsTareWeightType_
        {
            get
            {
                string type = "";
                if (DetailsTareWeightType != null)
                {
                    // TareWeightTypeEnum.NoTare only picks the enum type; a stored tare type still
                    // shows the name of its own member, not NoTare.
                    type = EnumOperator.GetSingleResEnum(TareWeightTypeEnum.NoTare, ((TareWeightTypeEnum)DetailsTareWeightType.Value).ToString());
                }
                return type;
            }
        }
        /// <summary>
        /// Tare unit association, read and written as an Id by DetailsTareWeightUnit_.
        /// </summary>
        public virtual TareMeasureUnit DetailsTareWeightUnit { get; set; }

        public virtual string DetailsTareWeightUnit_
        {
            get
            {

                if (DetailsTareWeightUnit == null)
                {
                    return null;
                }
                return DetailsTareWeightUnit.Id;
            }
            set
            {
                // Null or empty input clears the tare unit; anything else creates a new
                // TareMeasureUnit carrying just that Id.
                if (!String.IsNullOrEmpty(value))
                {
                    DetailsTareWeightUnit = new TareMeasureUnit { Id = value };
                }
                else
                {
                    DetailsTareWeightUnit = null;
                }

            }
        }
        public virtual int? DetailsDiscountId { get; set; }
        public virtual decimal? DetailsDiscountPercentage { get; set; }
        public virtual decimal? DetailsDiscountAbsolute { get; set; }
        public virtual decimal? DetailsDiscountAmount { get; set; }
        public virtual int? DetailsDiscountType { get; set; }

        public virtual string DetailsDiscountType_
        {
            get
            {
                string type = "";
                if (DetailsDiscountType != null)
                {
                    // Guarded like the other nullable codes, with DetailsDiscountTypeEnum
                    // supplying the names; PriceDiscountPercent only names the enum.
                    type = EnumOperator.GetSingleResEnum(DetailsDiscountTypeEnum.PriceDiscountPercent, ((DetailsDiscountTypeEnum)DetailsDiscountType.Value).ToString());
                }
                return type;
            }
        }
        public virtual decimal? DetailsRoundAmount { get; set; }
        public virtual short? DetailsMarkUpFlag { get; set; }

        public virtual string DetailsMarkUpFlag_
        {
            get
            {
                string res = "";
                if (DetailsMarkUpFlag != null)
                {
                    // A short flag where exactly 1 means yes, matching the price overwrite and
                    // discount flags.
                    res = (DetailsMarkUpFlag.Value) == 1 ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }

        /// <summary>
        /// Unlike the short flags above, SubtotalTraining is a bool?, so true is yes, false is no,
        /// and null gives an empty key.
        /// </summary>
        public virtual bool? SubtotalTraining { get; set; }

        public virtual string SubtotalTraining_
        {
            get
            {
                string res = "";
                if (SubtotalTraining != null)
                {
                    res = (SubtotalTraining.Value) == true ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual int? DetailsMarkUpId { get; set; }
        public virtual decimal? DetailsMarkUpPercentage { get; set; }
        public virtual decimal? DetailsMarkUpAbsolute { get; set; }
        public virtual decimal? DetailsMarkUpAmount { get; set; }
        public virtual string DetailsLotNumber { get; set; }
        public virtual string DetailsOutLotNumber { get; set; }
        public virtual string DetailsBoothNumber { get;set;}
        public virtual bool? DetailsPackDatePrintEnabled { get; set; }

        public virtual string DetailsPackDatePrintEnabled_
        {
            get
            {
                string res = "";
                if (DetailsPackDatePrintEnabled != null)
                {
                    res = (DetailsPackDatePrintEnabled.Value) == true ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual string DetailsPackDateUnit { get; set; }

        /// <summary>
        /// The date-unit code is not decoded here: a DateUnit is built with only its Id set, and
        /// its UnitName is what goes to GetText.
        /// </summary>
        public virtual string DetailsPackDateUnit_
        {
            get
            {
                
                // Only null returns null untranslated; an empty string still goes through DateUnit
                // and GetText.
                if (DetailsPackDateUnit==null)
                {
                    return null;
                }
                DateUnit dateUnit = new DateUnit() { Id = DetailsPackDateUnit };
                return LanguageTranslate.GetText(dateUnit.UnitName);
            }
        }
        /// <summary>
        /// Pack, sell-by and best-before dates are kept as strings; only their unit codes get
        /// display properties.
        /// </summary>
        public virtual string DetailsPackDate { get; set; }
        public virtual bool? DetailsSellByPrintEnabled { get; set; }

        public virtual string DetailsSellByPrintEnabled_
        {
            get
            {
                string res = "";
                if (DetailsSellByPrintEnabled != null)
                {
                    res = (DetailsSellByPrintEnabled.Value) == true ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual string DetailsSellByUnit { get; set; }

        public virtual string DetailsSellByUnit_
        {
            get
            {

                if (DetailsSellByUnit == null)
                {
                    return null;
                }
                // Same DateUnit route as DetailsPackDateUnit_, applied to the sell-by unit code.
                DateUnit dateUnit = new DateUnit() { Id = DetailsSellByUnit };
                return LanguageTranslate.GetText(dateUnit.UnitName);
            }
        }
        public virtual string DetailsSellBy { get; set; }
        public virtual bool? DetailsBestBeforePrintEnabled { get; set; }

        public virtual string DetailsBestBeforePrintEnabled_
        {
            get
            {
                string res = "";
                if (DetailsBestBeforePrintEnabled != null)
                {
                    res = (DetailsBestBeforePrintEnabled.Value) == true ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual string DetailsBestBeforeUnit { get; set; }

        public virtual string DetailsBestBeforeUnit_
        {
            get
            {

                if (DetailsBestBeforeUnit == null)
                {
                    return null;
                }
                // The best-before unit code follows the same DateUnit route, with the same
                // null-only early return.
                DateUnit dateUnit = new DateUnit() { Id = DetailsBestBeforeUnit };
                return LanguageTranslate.GetText(dateUnit.UnitName);
            }
        }
        public virtual string DetailsBestBefore { get; set; }
        public virtual int? DetailsLabelFormatIdA { get; set; }
        public virtual int? DetailsLabelFormatIdB { get; set; }
        public virtual int? DetailsLabelFormatIdC { get; set; }
        /// <summary>
        /// Of the subtotal columns, only SubtotalDiscountType and SubtotalTraining have display
        /// counterparts.
        /// </summary>
        public virtual string SubtotalReceiptId { get; set; }
        public virtual DateTime? SubtotalVoidDate { get; set; }
        public virtual string SubtotalReopenedReceiptId { get; set; }
        public virtual int? SubtotalCustomerId { get; set; }
        public virtual int? SubtotalBarcodeId { get; set; }
        public virtual decimal? SubtotalPriceToPay { get; set; }
        public virtual decimal? SubtotalAmount { get; set; }
        public virtual int? SubtotalDiscountId { get; set; }
        public virtual decimal? SubtotalDiscountPercentage { get; set; }
        public virtual decimal? SubtotalDiscountAbsolute { get; set; }
        public virtual decimal? SubtotalDiscountAmount { get; set; }
        public virtual int? SubtotalDiscountType { get; set; }

        public virtual string SubtotalDiscountType_
        {
            get
            {
                string type = "";
                if (SubtotalDiscountType != null)
                {
                    // Same guarded decoding, with SubtotalDiscountTypeEnum.Percent only naming the
                    // enum.
                    type = EnumOperator.GetSingleResEnum(SubtotalDiscountTypeEnum.Percent, ((SubtotalDiscountTypeEnum)SubtotalDiscountType.Value).ToString());
                }
                return type;
            }
        }
        public virtual decimal? SubtotalRoundAmount { get; set; }
        public virtual decimal? SubtotalChange { get; set; }
        public virtual string SubtotalBoothNumber { get; set; }
        public virtual string SubtotalMemberId { get; set; }
        public virtual string SubtotalMemberName { get; set; }
        public virtual string SubtotalMemberShip { get; set; }
        public virtual decimal? SubtotalBonusRate { get; set; }
        public virtual decimal? SubtotalBalance { get; set; }
        public virtual int? DetailsVatId { get; set; }
        public virtual decimal? DetailsVatPercent { get; set; }
        public virtual decimal? DetailsVatValue { get; set; }
        public virtual int? SubtotalVatId { get; set; }
        public virtual decimal? SubtotalVatValue { get; set; }
        public virtual decimal? SubtotalVatTurnover { get; set; }
        public virtual decimal? SubtotalVatTotal { get; set; }
        public virtual int? PaymentSeqNo { get; set; }
        public virtual int? PaymentMethodId { get; set; }
        public virtual decimal? PaymentValue { get; set; }
        public virtual string PaymentName { get; set; }
        public virtual string PaymentCardNo { get; set; }
        public virtual bool? PaymentRefundFlag { get; set; }

        /// <summary>
        /// Payment flags are bool?, decoded as true to yes, false to no, and null to an empty key
        /// passed to GetText.
        /// </summary>
        public virtual string PaymentRefundFlag_
        {
            get
            {
                string res = "";
                if (PaymentRefundFlag != null)
                {
                    res = (PaymentRefundFlag.Value) == true ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual bool? PaymentConfirmed { get; set; }

        public virtual string PaymentConfirmed_
        {
            get
            {
                string res = "";
                if (PaymentConfirmed != null)
                {
                    res = (PaymentConfirmed.Value) == true ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual DateTime? PaymentConfirmedTime { get; set; }
        public virtual decimal? PaymentRemainMoney { get; set; }
        public virtual bool? PaymentIsVoided { get; set; }

        public virtual string PaymentIsVoided_
        {
            get
            {
                string res = "";
                if (PaymentIsVoided != null)
                {
                    res = (PaymentIsVoided.Value) == true ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        public virtual bool? PaymentIsReopened { get; set; }

        public virtual string PaymentIsReopened_
        {
            get
            {
                string res = "";
                if (PaymentIsReopened != null)
                {
                    res = (PaymentIsReopened.Value) == true ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(res);
            }
        }
        /// <summary>
        /// Nullable trade time, separate from the non-nullable TradeTime near the top of the class.
        /// </summary>
        public virtual DateTime? TicketTradeTime { get; set; }
        /// <summary>
        /// Plain bool with no display counterpart; when unset it reads false.
        /// </summary>
        public virtual bool isSameLogGroup { get; set; }
        public virtual decimal? FormulaDecimalField { get; set; }
        #endregion
    }
}
