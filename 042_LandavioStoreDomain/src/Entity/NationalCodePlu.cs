/*
 * Maps a national code to a PLU number within a store folder, department and group, with creation
 * and modification audit fields. The StoreNo and GroupNo setters turn missing input into defaults,
 * IsReadonly_ renders the flag as translated text, and Clone returns a shallow copy.
 */
#region
using System;
using Landavio.Store.Common;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 国标代码PLU
    /// </summary>
    [Serializable]
    public class NationalCodePlu
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 店铺
        /// </summary>
        private string storeNo = string.Empty;

        /// <summary>
        /// Null or empty input is stored as string.Empty.
        /// </summary>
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
        /// 国际代码
        /// </summary>
        public virtual string NationalCode { get; set; }
        /// <summary>
        /// 部门号
        /// </summary>
        public virtual int DeptNo { get; set; }
        /// <summary>
        /// 组号
        /// </summary>
        private int groupNo;

        /// <summary>
        /// Although the property is typed int?, the getter always returns a value because assigning
        /// null stores 0. So GroupNo = null reads back as 0, and a stored 0 cannot be told apart
        /// from an earlier null.
        /// </summary>
        public virtual int? GroupNo
        {
            get { return groupNo; }
            set
            {
                if (value != null)
                    groupNo = value.Value;
                else
                    groupNo = 0;
            }
        }
        /// <summary>
        /// PLU号
        /// </summary>
        public virtual int PluNo { get; set; }
        /// <summary>
        /// 是否可更改(0:否 1:是)
        /// </summary>
        public virtual Int16 IsReadonly { get; set; }

        public virtual string IsReadonly_
        {
            get
            {
                // Only the value 1 selects the yes key. Every other value, including 0 or a stray
                // 2, displays as no.
                string strRes = IsReadonly == 1 ? "ui_common_yes" : "ui_common_no";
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

        public virtual Zone Zone { get; set; }

        #region ICloneable 成员

        public virtual object Clone()
        {
            // This is a shallow MemberwiseClone copy, so the copy and the original share the same
            // Zone instance.
            return MemberwiseClone();
        }

        #endregion
    }
}
