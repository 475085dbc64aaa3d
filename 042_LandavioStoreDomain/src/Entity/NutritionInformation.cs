/*
 * Holds a numbered nutrition format for a store folder: its name, template type, footer text and
 * two child collections of serving lines and nutrient lines. Both collections start empty, and
 * each is rebuilt as an empty list if it is read after being set to null, so callers can add to
 * them without a null check. IsReadonly_ renders the 0/1 flag as translated yes/no text, and Clone
 * gives a shallow copy.
 */
#region
using System;
using System.Collections.Generic;
using Landavio.Store.Common;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 营养信息
    /// </summary>
    [Serializable]
    public class NutritionInformation : ICloneable
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 店铺
        /// </summary>
        private string storeNo = string.Empty;

        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    storeNo = value;
                else
                    storeNo = string.Empty;
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual int FolderNo { get; set; }
        /// <summary>
        /// 营养格式号
        /// </summary>
        public virtual int NutritionNo { get; set; }
        /// <summary>
        /// 营养格式名
        /// </summary>
        public virtual string NutritionName { get; set; }
        /// <summary>
        /// 营养格式类型(Gs7; Gs1; Bizerba)
        /// </summary>
        public virtual string NutritionTemplateType { get; set; }
        /// <summary>
        /// 页脚文本
        /// </summary>
        public virtual string FooterText { get; set; }
        private IList<NutritionServingLine> m_NutritionServingLines = new List<NutritionServingLine>();

        public virtual IList<NutritionServingLine> NutritionServingLines
        {
            get
            {
                // A null stored through the setter is replaced here on the next read, so this
                // getter never returns null. For example, setting NutritionServingLines = null and
                // then reading it yields a new empty list, not the old items.
                if (m_NutritionServingLines == null)
                    m_NutritionServingLines = new List<NutritionServingLine>();
                return m_NutritionServingLines;
            }
            // The setter stores the caller's list reference as given, so later changes to that
            // list show through this property.
            set { m_NutritionServingLines = value; }
        }

        private IList<NutritionNutrientLine> m_NutritionNutrientLines = new List<NutritionNutrientLine>();

        public virtual IList<NutritionNutrientLine> NutritionNutrientLines
        {
            get
            {
                // This applies the same null repair as the serving lines.
                if (m_NutritionNutrientLines == null)
                    m_NutritionNutrientLines = new List<NutritionNutrientLine>();
                return m_NutritionNutrientLines;
            }
            set { m_NutritionNutrientLines = value; }
        }

        public virtual Int16 IsReadonly { get; set; }

        public virtual string IsReadonly_
        {
            get
            {
                // Only 1 maps to the yes key, and any other value maps to no.
                string strRes = (IsReadonly == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(strRes);
            }
        }

        /// <summary>
        /// 创建者
        /// </summary>
        public virtual string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual System.DateTime CDatetime { get; set; }
        /// <summary>
        /// 创建地域
        /// </summary>
        public virtual int CLocation { get; set; }
        /// <summary>
        /// 修改者
        /// </summary>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public virtual System.DateTime MDatetime { get; set; }
        /// <summary>
        /// 修改地域
        /// </summary>
        public virtual int? MLocation { get; set; }

        //地域
        public virtual Zone Zone { get; set; }

        #region ICloneable 成员

        public object Clone()
        {
            // MemberwiseClone copies only references, so the clone shares both line lists and the
            // Zone with the original. Adding a nutrient line to the clone also adds it to the
            // original.
            return MemberwiseClone();
        }

        #endregion
    }
}
