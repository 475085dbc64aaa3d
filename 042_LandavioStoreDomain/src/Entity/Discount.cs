/*
 * Discount is a serializable store discount record whose setters normalize input. StoreNo and
 * DiscountName store null or empty as an empty string. DiscountType stores null as a new type with
 * Id "Absolute", so these backing fields never hold null. DiscountType_ exposes the type as a
 * plain Id string, and IsReadonly_ turns the Int16 flag into translated yes/no text. Clone returns
 * a shallow copy.
 */
using System;
namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Discount
    /// </summary>
    [Serializable]
    public class Discount : ICloneable
    {
        private string storeNo = string.Empty;
        private string discountName = string.Empty;
        /// <summary>
        /// Default type for a new discount; the DiscountType setter falls back to a type with this
        /// same Id.
        /// </summary>
        private DiscountType discountType = new DiscountType { Id = "Absolute" };

        /// <summary>
        /// ID
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// Store No
        /// </summary>
        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
                // Null and empty input both store string.Empty, so reading StoreNo after assigning
                // null gives "", not null; DiscountName follows the same rule.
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
        /// Folder No
        /// </summary>
        public virtual int FolderNo { get; set; }
        /// <summary>
        /// Discount No
        /// </summary>
        public virtual int DiscountNo { get; set; }
        /// <summary>
        /// Discount Name
        /// </summary>
        public virtual string DiscountName
        {
            get { return discountName; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    discountName = value;
                }
                else
                {
                    discountName = string.Empty;
                }
            }
        }
        /// <summary>
        /// Discount Value
        /// </summary>
        public virtual decimal DiscountValue { get; set; }
        /// <summary>
        /// Is Readonly
        /// </summary>
        public virtual Int16 IsReadonly { get; set; }
        /// <summary>
        /// Is Readonly_
        /// </summary>
        public virtual string IsReadonly_
        {
            get
            {
                // Only the value 1 reads as yes; 0, 2 or any other value reads as no. The chosen
                // key is passed to LanguageTranslate.GetText.
                string val = IsReadonly == 1 ? "ui_common_yes" :"ui_common_no";
                return Landavio.Store.Common.LanguageTranslate.GetText(val);
            }
        }
        /// <summary>
        /// Creator
        /// </summary>
        public virtual string Creator { get; set; }
        /// <summary>
        /// CDatetime
        /// </summary>
        public virtual DateTime CDatetime { get; set; }
        /// <summary>
        /// CLocation
        /// </summary>
        public virtual Int32 CLocation { get; set; }
        /// <summary>
        /// Modifier
        /// </summary>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// MDatetime
        /// </summary>
        public virtual DateTime MDatetime { get; set; }
        /// <summary>
        /// MLocation
        /// </summary>
        public virtual Nullable<int> MLocation { get; set; }
        /// <summary>
        /// DiscountType
        /// </summary>
        public virtual DiscountType DiscountType
        {
            get { return discountType; }
            set
            {
                if (value != null)
                {
                    discountType = value;
                }
                else
                {
                    discountType = new DiscountType { Id = "Absolute" };
                }
            }
        }
        /// <summary>
        /// Zone
        /// </summary>
        public virtual Zone Zone { get; set; }

        public virtual string DiscountType_
        {
            get 
            {
                // The DiscountType setter never stores null, so in this class the result is the
                // current type's Id.
                return this.DiscountType != null ? this.DiscountType.Id : null;
            }
            set
            {
                // A null or empty string becomes null here, and the DiscountType setter replaces
                // that null with Id "Absolute". So assigning "" and reading back gives "Absolute".
                DiscountType = !string.IsNullOrEmpty(value) ? new DiscountType { Id = value } : null;
            }
        }

        #region ICloneable Members

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual Object Clone()
        {
            // The copy is shallow, so the clone and the original share the same DiscountType and
            // Zone objects; changing a field inside either shared object shows through both.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
