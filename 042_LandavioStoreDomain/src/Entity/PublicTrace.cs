/*
 * Holds a public trace code of a store folder: short code, lot number, generation and validity
 * times, a description, a read-only flag and audit fields. Unlike PrivateTrace, it has no trace
 * number, department or group. Its string setters turn null or "" into string.Empty, so those
 * getters never return null.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 公用条码的实体类
    /// </summary>
    [Serializable]
    public class PublicTrace : ICloneable
    {
        #region Field

        private string storeNo = string.Empty;
        /// <summary>
        /// Starts empty, whereas PrivateTrace starts its short code at "1".
        /// </summary>
        private string shortCode = string.Empty;
        private string lotNo=string.Empty;
        private DateTime generateDatetime = DateTime.Now;
        private DateTime validDatetime = DateTime.Now;
        private string description=string.Empty;

        #endregion

        public virtual string Id { get; set; }
        public virtual string StoreNo { get { return storeNo; } set { if (!string.IsNullOrEmpty(value)) storeNo = value; else storeNo = string.Empty; } }
        public virtual int FolderNo { get; set; }
        public virtual string ShortCode { get { return shortCode; } set { if (!string.IsNullOrEmpty(value)) shortCode = value; else shortCode = string.Empty; } }
        public virtual string LotNo { get { return lotNo; } set { if (!string.IsNullOrEmpty(value)) lotNo = value; else lotNo = string.Empty; } }
        /// <summary>
        /// Both dates are auto-properties, so they start null on a new instance.
        /// </summary>
        public virtual DateTime? GenerateDatetime{get;set;}
        public virtual DateTime? ValidDatetime{get;set;}
        public virtual string Description { get { return description; } set { if (!string.IsNullOrEmpty(value)) description = value; else description = string.Empty; } }
        public virtual short IsReadonly { get; set; }
        public virtual string IsReadonly_
        {
            get
            {
                // Only 1 gives the translated "yes" text; any other value gives "no".
                string typeKey = IsReadonly == 1 ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(typeKey);
            }
        }
        public virtual string Creator { get; set; }
        public virtual DateTime CDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }
        public virtual Zone Zone { get; set; }
        public virtual object Clone()
        {
            // Makes a shallow copy, so the clone shares the same Zone object.
            return this.MemberwiseClone();
        }
    }
}
