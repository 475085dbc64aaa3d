/*
 * Holds a fast tender entry for a store folder: a tender number and a decimal value, with audit
 * fields and a Zone. StoreNo never returns null, and IsReadonly_ shows the flag as translated yes
 * or no text.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class FastTender : ICloneable
    {
        #region property
        public virtual string Id {get;set;}

        private string storeNo = string.Empty;
        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
                // Null or empty input is stored as string.Empty.
                if (!String.IsNullOrEmpty(value))
                {
                    storeNo = value;
                }
                else
                {
                    storeNo = string.Empty;
                }
            }
        }

        public virtual int FolderNo { get; set; }
        public virtual int TenderNo { get; set; }
        public virtual decimal TenderValue { get; set; }
        public virtual string Creator { get; set; }
        public virtual DateTime CDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual short IsReadonly { get; set; }

        public virtual string IsReadonly_
        {
            get
            {
                // Only 1 maps to the yes key; any other value shows no.
                string resid = IsReadonly == 1 ? "ui_common_yes" : "ui_common_no";
                return Common.LanguageTranslate.GetText(resid);
            }
        }

        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }

        public virtual Zone Zone { get; set; }
        #endregion

        #region method
        /// <summary>
        /// Shallow copy: the clone shares the source's Zone object. Unlike Et.Clone, this method is
        /// not virtual.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }
        #endregion
   }
}
