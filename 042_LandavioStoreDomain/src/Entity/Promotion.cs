/*
 * Holds a store promotion: its number and name, a read-only flag and audit fields. It also holds
 * three child lists: the conditions that trigger it, the dates and time slots it runs in, and the
 * targets it applies to. Each child entity points back to its Promotion, but nothing in this class
 * sets that back-reference. Each list getter creates an empty list on demand, so reading a list
 * never yields null.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;
using System.Collections;

namespace Landavio.Store.Domain.Entity
{
[Serializable]
    public class Promotion : ICloneable
    {
        /// <summary>
        /// The lists start empty on a new instance. The property setters may replace them with any
        /// list, including null.
        /// </summary>
        private IList<PromotionCondition> m_PromotionConditions = new List<PromotionCondition>();
        private IList<PromotionDatetime> m_PromotionDatetimes = new List<PromotionDatetime>();
        private IList<PromotionTarget> m_PromotionTargets = new List<PromotionTarget>();

        #region 字段
        private string storeNo = string.Empty;
        private string promotionName = string.Empty;
        #endregion

        public virtual string Id { get; set; }
        public virtual string StoreNo { get { return storeNo; } set { if (!string.IsNullOrEmpty(value)) storeNo = value; else storeNo = string.Empty; } }
        public virtual int FolderNo { get; set; }
        public virtual int PromotionNo { get; set; }
        public virtual string PromotionName { get { return promotionName; } set { if (!string.IsNullOrEmpty(value)) promotionName = value; else promotionName = string.Empty; } }
        public virtual short IsReadonly { get; set; }
        public virtual string IsReadonly_
        {
            get
            {
                // Only IsReadonly == 1 gives the translated "yes" text.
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

        public virtual IList<PromotionCondition> PromotionConditions
        {
            get
            {
                // A null list, for example one left by the setter, is replaced here by a new empty
                // one. The same holds for PromotionDatetimes and PromotionTargets.
                if (m_PromotionConditions == null)
                {
                    m_PromotionConditions = new List<PromotionCondition>();
                }
                return m_PromotionConditions;
            }
            set
            {
                m_PromotionConditions = value;
            }
        }

        public virtual IList<PromotionDatetime> PromotionDatetimes
        {
            get
            {
                if (m_PromotionDatetimes == null)
                {
                    m_PromotionDatetimes = new List<PromotionDatetime>();
                }
                return m_PromotionDatetimes;
            }
            set
            {
                m_PromotionDatetimes = value;
            }
        }

        public virtual IList<PromotionTarget> PromotionTargets
        {
            get
            {
                if (m_PromotionTargets == null)
                {
                    m_PromotionTargets = new List<PromotionTarget>();
                }
                return m_PromotionTargets;
            }
            set
            {
                m_PromotionTargets = value;
            }
        }

        /// <summary>
        /// 实现IClonable接口
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Makes a shallow copy: the clone shares all three child lists with the original, so a
            // condition, date or target added through either shows in both.
            return MemberwiseClone();
        }
    }
}
