using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Allergy.
    /// </summary>
    [Serializable]
    public class Allergy : ICloneable
    {
        /// <summary>
        /// Id.
        /// </summary>
        /// <value>Id.</value>
        public virtual string Id { get; set; }

        /// <summary>
        /// Never null: starts empty and the setter turns null or empty input into an empty string.
        /// </summary>
        private string storeNo = string.Empty;

        /// <summary>
        /// When setting,if this value is null or empty,the value is "".
        /// </summary>
        /// <value>
        /// StoreNo.
        /// </value>
        public virtual string StoreNo
        {
            get
            {
                return storeNo;
            }
            set
            {
                // Null and empty both end up as an empty string.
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
        /// FolderNo.
        /// </summary>
        /// <value>FolderNo.</value>
        public virtual int FolderNo { get; set; }

        /// <summary>
        /// AllergyNo.
        /// </summary>
        /// <value>AllergyNo.</value>
        public virtual int AllergyNo { get; set; }

        /// <summary>
        /// AllergyName.
        /// </summary>
        /// <value>AllergyName.</value>
        public virtual string AllergyName { get; set; }

        /// <summary>
        /// BoldFlag.
        /// </summary>
        /// <value>BoldFlag.</value>
        public virtual short? BoldFlag { get; set; }

        /// <summary>
        /// BoldFlag_.
        /// </summary>
        /// <value>BoldFlag_.</value>
        public virtual string BoldFlag_
        {
            get
            {
                // With BoldFlag null the empty key is translated, so the text depends on what
                // GetText gives for an empty key.
                string r = "";
                if (BoldFlag != null)
                {
                    // Only 1 counts as yes; 0 and any other value show as no.
                    r = (BoldFlag == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(r);
            }
        }

        /// <summary>
        /// ItalicFlag.
        /// </summary>
        /// <value>ItalicFlag.</value>
        public virtual short? ItalicFlag { get; set; }
        /// <summary>
        /// ItalicFlag_.
        /// </summary>
        /// <value>ItalicFlag_.</value>
        public virtual string ItalicFlag_
        {
            get
            {
                string r = "";
                if (ItalicFlag != null)
                {
                    // Same rule as BoldFlag_: only 1 is yes, null gives the empty key.
                    r = (ItalicFlag == 1) ? "ui_common_yes" : "ui_common_no";
                }
                return LanguageTranslate.GetText(r);
            }
        }

        /// <summary>
        /// IsReadonly.
        /// </summary>
        /// <value>IsReadonly.</value>
        public virtual short IsReadonly { get; set; }
        /// <summary>
        /// IsReadonly_.
        /// </summary>
        /// <value>IsReadonly_.</value>
        public virtual string IsReadonly_
        {
            get
            {
                // Not nullable, so there is always a yes or no; only 1 is yes.
                string r = (IsReadonly == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(r);
            }
        }

        /// <summary>
        /// Creator.
        /// </summary>
        /// <value>Creator.</value>
        public virtual string Creator { get; set; }

        /// <summary>
        /// CDatetime.
        /// </summary>
        /// <value>CDatetime.</value>
        public virtual DateTime CDatetime { get; set; }

        /// <summary>
        /// CLocation.
        /// </summary>
        /// <value>CLocation.</value>
        public virtual int CLocation { get; set; }

        /// <summary>
        /// Modifier.
        /// </summary>
        /// <value>>Modifier.</value>
        public virtual string Modifier { get; set; }

        /// <summary>
        /// MDatetime.
        /// </summary>
        /// <value>MDatetime.</value>
        public virtual DateTime MDatetime { get; set; }

        /// <summary>
        /// MLocation.
        /// </summary>
        /// <value>MLocation.</value>
        public virtual int? MLocation { get; set; }

        /// <summary>
        /// Zone.
        /// </summary>
        /// <value>Zone.</value>
        public virtual Zone Zone { get; set; }

        #region ICloneable Members

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>A copy of an <see cref="Allergy" />.</returns>
        public object Clone()
        {
            // Shallow copy: the clone shares the same Zone object as the original.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
