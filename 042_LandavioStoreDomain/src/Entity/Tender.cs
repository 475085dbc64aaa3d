using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Tender row with currency display settings; the trailing-underscore members are computed
    /// display or binding views and hold no state of their own.
    /// </summary>
    [Serializable]
    public class Tender : ICloneable
    {
        private string storeNo = string.Empty;

        private string description = string.Empty;

        /// <summary>
        ///  Composite key
        /// </summary>
        public virtual string Id { get; set; }

        public virtual string StoreNo
        {
            get
            {
                return this.storeNo;
            }
            set
            {
                // Null and empty both store as an empty string, so StoreNo never reads back as
                // null.
                if (!string.IsNullOrEmpty(value))
                {
                    this.storeNo = value;
                }
                else
                {
                    this.storeNo = string.Empty;
                }
            }
        }

        public virtual int TenderNo { get; set; }

        public virtual string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                // Same rule as StoreNo: a null or empty Description is kept as an empty string.
                if (!string.IsNullOrEmpty(value))
                {
                    this.description = value;
                }
                else
                {
                    this.description = string.Empty;
                }
            }
        }

        /// <summary>
        ///  Display decimals
        /// </summary>
        public virtual Nullable<int> Decimals { get; set; }
      
        /// <summary>
        ///  Exchange Rate
        /// </summary>
        public virtual Nullable<decimal> ExchangeRate { get; set; }

        /// <summary>
        ///  Resolution
        /// </summary>
        public virtual Nullable<int> Resolution { get; set; }

        /// <summary>
        /// Currency position, 0 sign at front, 1 sign at end:0,1
        /// </summary>
        public virtual string CurrencyPosition { get; set; }

        public virtual string CurrencyPosition_
        {
            get
            {
                // The raw CurrencyPosition string goes to EnumOperator with
                // CurrencyPositionTypeEnum.Prefix as the enum type and fallback.
                return EnumOperator.GetSingleResEnum(CurrencyPositionTypeEnum.Prefix, CurrencyPosition);
            }
        }

        /// <summary>
        /// Currency symbol, for example $, €, £
        /// </summary>
        public virtual string CurrencySymbol { get; set; }

        /// <summary>
        /// Read only:0-readable,1-read only
        /// </summary>
        public virtual short IsReadonly { get; set; }

        public virtual string IsReadonly_
        {
            get
            {
                string key;
                // Only the value 1 reads as yes; 0 and any other value read as no.
                if (this.IsReadonly == 1)
                {
                    key = "ui_common_yes";
                }
                else
                {
                    key = "ui_common_no";
                }
                return LanguageTranslate.GetText(key);
            }
        }

        /// <summary>
        ///  Create staffNumber
        /// </summary>
        public virtual string Creator { get; set; }

        /// <summary>
        ///  Create date time
        /// </summary>
        public virtual DateTime CDatetime { get; set; }

        /// <summary>
        ///  Create station number
        /// </summary>
        public virtual int CLocation { get; set; }

        /// <summary>
        ///  Modifier
        /// </summary>
        public virtual string Modifier { get; set; }

        /// <summary>
        ///  Modify date time
        /// </summary>
        public virtual DateTime MDatetime { get; set; }

        /// <summary>
        ///  Modify stationNumber
        /// </summary>
        public virtual Nullable<int> MLocation { get; set; }

        /// <summary>
        ///  FolderNO, talbe:ConfigurationFolder's FolderID column
        /// </summary>
        public virtual int FolderNo { get; set; }

        /// <summary>
        /// Zone
        /// </summary>
        public virtual Zone Zone { get; set; }

        /// <summary>
        /// Currency 
        /// </summary>
        public virtual Currency ShortName { get; set; }

        public virtual string ShortName_
        {
            get
            {
                // With no Currency reference this returns null rather than an empty string, unlike
                // StoreNo and Description.
                if (this.ShortName == null)
                {
                    return null;
                }
                else
                {
                    return this.ShortName.Id;
                }
            }
            set
            {
                // Setting a code builds a new Currency that carries only its Id, so the other
                // Currency fields stay unset until loaded elsewhere.
                if (!string.IsNullOrEmpty(value))
                {
                    this.ShortName = new Currency { Id = value };
                }
                else
                {
                    this.ShortName = null;
                }
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the same Zone and Currency instances, so
        /// changing them through one object shows in the other.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
