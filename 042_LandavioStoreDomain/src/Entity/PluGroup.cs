/*
 * Holds one PLU group of a store folder: its number and name, tax rule, traceability flag and
 * trace number, the scales it belongs to, and audit fields for creation and change. The string and
 * nullable setters normalise their input so the getters never yield null. IsReadonly_ and
 * IsTraceable_ turn their flags into translated yes/no text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 货号组实体类
    /// </summary>
    [Serializable]
    public class PluGroup : ICloneable
    {
        #region Field

        private string storeNo = string.Empty;
        private string groupName = string.Empty;
        /// <summary>
        /// Backs the nullable TaxRuleNo. Setting null stores 0, so the getter never returns null;
        /// IsTraceable works the same way through isTraceable.
        /// </summary>
        private int taxRuleNo;
        private short isTraceable;
        private string traceNo = string.Empty;

        private IList<Scale> m_Scales = new List<Scale>();
        #endregion

        public virtual string Id { get; set; }
        public virtual string StoreNo { get { return storeNo; } set { if (!string.IsNullOrEmpty(value)) storeNo = value; else storeNo = string.Empty; } }
        public virtual int FolderNo { get; set; }
        public virtual int GroupNo { get; set; }
        public virtual string GroupName { get { return groupName; } set { if (!string.IsNullOrEmpty(value)) groupName = value; else groupName = string.Empty; } }
        public virtual int? TaxRuleNo { get { return taxRuleNo; } set { if (value != null) taxRuleNo = (int)value; else taxRuleNo = 0; } }
        public virtual short? IsTraceable { get { return isTraceable; } set { if (value != null) isTraceable = (short)value; else isTraceable = 0; } }
        public virtual string TraceNo { get { return traceNo; } set { if (!string.IsNullOrEmpty(value)) traceNo = value; else traceNo = string.Empty; } }
        /// <summary>
        /// Setting null is accepted, but the next read replaces it with a new empty list, so
        /// callers can always add to Scales.
        /// </summary>
        public virtual IList<Scale> Scales
        {
            get
            {
                if (m_Scales == null)
                {
                    m_Scales = new List<Scale>();
                }
                return m_Scales;
            }
            set
            {
                m_Scales = value;
            }
        }
        public virtual short IsReadonly { get; set; }
        public virtual string IsReadonly_
        {
            get
            {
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

        public override string ToString()
        {
            return GroupName;
        }

        /// <summary>
        /// 显示用字段
        /// </summary>
        public virtual string IsTraceable_
        {
            get
            {
                string typeKey = "";
                // IsTraceable wraps a plain short, so this check always passes. Only 1 maps to the
                // "yes" key; any other value, including the 0 stored for a null set, maps to "no".
                if (IsTraceable != null)
                {
                    typeKey = (short)IsTraceable == 1 ? "ui_common_yes" : "ui_common_no";
                }

                return LanguageTranslate.GetText(typeKey);
            }
        }

        public virtual object Clone()
        {
            // Makes a shallow copy: the clone shares the same Scales list and Zone object with the
            // original, so a scale added through one shows in both.
            return this.MemberwiseClone();
        }
    }
}
