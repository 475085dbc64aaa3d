/*
 * TaxRule is a serializable store tax record with a name and two rates, A and B. Its setters
 * normalize input: a null or empty name is stored as an empty string and a null rate as 0. As a
 * result, TaxPercentA and TaxPercentB are typed as nullable yet always read back a value. ToString
 * formats both rates as text such as "8%,5%", and IsReadonly_ gives translated yes/no text. Clone
 * makes a shallow copy.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// TaxRule
    /// </summary>
    [Serializable]
    public class TaxRule : ICloneable
    {
        private string storeNo = string.Empty;
        private string taxName = string.Empty;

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
        /// Tax No
        /// </summary>
        public virtual int TaxNo { get; set; }
        /// <summary>
        /// Tax Name
        /// </summary>
        public virtual string TaxName
        {
            get { return taxName; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    taxName = value;
                }
                else
                {
                    taxName = string.Empty;
                }
            }
        }
        /// <summary>
        /// The rate is held as a plain decimal, so the nullable property built on it never returns
        /// null.
        /// </summary>
        private decimal taxPercentA;
        /// <summary>
        /// Tax Percent A
        /// </summary>
        public virtual Nullable<decimal> TaxPercentA
        {
            get { return taxPercentA; }
            set
            {
                // Assigning null stores 0m, so reading the rate back after setting it to null
                // gives 0, not null; TaxPercentB behaves the same way.
                if (value != null)
                {
                    taxPercentA = (decimal)value;
                }
                else
                {
                    taxPercentA = 0m;
                }
            }
        }

        private decimal taxPercentB;
        /// <summary>
        /// Tax Percent B
        /// </summary>
        public virtual Nullable<decimal> TaxPercentB
        {
            get { return taxPercentB; }
            set
            {
                if (value != null)
                {
                    taxPercentB = (decimal)value;
                }
                else
                {
                    taxPercentB = 0m;
                }
            }
        }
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
        /// Zone
        /// </summary>
        public virtual Zone Zone { get; set; }

        public override string ToString()
        {
            string taxAPercent = "";
            // Zero is handled on its own because the "#.##" format prints nothing for zero.
            // Without this branch, 0m would give an empty string and decimal.Parse would throw on
            // it.
            if (this.TaxPercentA == 0m && this.TaxPercentA != null)
            {
                taxAPercent = "0";
            }
            else
            {
                // Rounds to at most two decimals and drops trailing zeros: 10.50 formats as "10.5"
                // and 8.126 as "8.13", and each is parsed back and printed again.
                taxAPercent = this.TaxPercentA != null ? decimal.Parse(((decimal)this.TaxPercentA).ToString("#.##")).ToString() : "";
            }
            // The rate setters never store null, so this branch runs and both rates are joined.
            // For example, A = 8 and B = 0 gives "8%,0%".
            if (this.TaxPercentB != null)
            {
                string taxBPercent = "";
                if (this.TaxPercentB == 0m && this.TaxPercentB != null)
                {
                    taxBPercent = "0";
                }
                else
                {
                    taxBPercent = this.TaxPercentB != null ? decimal.Parse(((decimal)this.TaxPercentB).ToString("#.##")).ToString() : "";
                }
                return taxAPercent + "%," + taxBPercent + "%";
            }
            else
            {
                return taxAPercent + "%";
            }            
        }
        #region ICloneable Members

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual Object Clone()
        {
            // The copy is shallow, so the clone shares the same Zone object as the original.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
