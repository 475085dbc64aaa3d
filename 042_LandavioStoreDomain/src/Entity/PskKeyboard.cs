/*
 * Describes a keyboard of a store folder: name, remark, layer and key counts, its keyboard type,
 * its pages and audit fields. The type can be set as an object through KeyboardType or as an Id
 * string through KeyboardType_. Both paths end in the KeyboardType setter, which never stores null
 * and falls back to a type with Id "0001". StoreNo, KeyboardName and Remark turn null or "" into
 * string.Empty, and PskPages is created on demand, so none of these reads returns null.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;
using System.Collections;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 键盘的实体类
    /// </summary>
	[Serializable]
    public class PskKeyboard : ICloneable
    {
        #region 字段
        private IList<PskPage> m_PskPages = new List<PskPage>();
        private string storeNo = string.Empty;
        private string keyboardName = string.Empty;
        private string remark = string.Empty;
        /// <summary>
        /// A new keyboard starts with a type that holds only the Id "0001", the same Id the
        /// KeyboardType setter falls back to.
        /// </summary>
        private PskKeyboardType pskKeyboardType = new PskKeyboardType() {Id="0001"};
        #endregion
        /// <summary>
        /// 获取或设置键盘ID
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 获取或设置店铺内码
        /// </summary>
        public virtual string StoreNo { get { return storeNo; } set { if (!string.IsNullOrEmpty(value)) storeNo = value; else storeNo = string.Empty; } }
        /// <summary>
        /// 获取或设置所属专柜
        /// </summary>
        public virtual int FolderNo { get; set; }
        /// <summary>
        /// 获取或设置功能键层数
        /// </summary>
        public virtual int LayerCount { get; set; }
        /// <summary>
        /// 获取或设置功能键个数
        /// </summary>
        public virtual int KeyCount { get; set; }
        /// <summary>
        /// 获取或设置功能键内容
        /// </summary>
        public virtual int KeyContent { get; set; }
        /// <summary>
        /// 获取或设置键盘名称
        /// </summary>
        public virtual string KeyboardName { get { return keyboardName; } set { if (!string.IsNullOrEmpty(value)) keyboardName = value; else keyboardName = string.Empty; } }
        /// <summary>
        /// 获取或设置备注
        /// </summary>
        public virtual string Remark { get { return remark; } set { if (!string.IsNullOrEmpty(value)) remark = value; else remark = string.Empty; } }

        /// <summary>
        /// 获取或设置是否只读
        /// </summary>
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
        /// <summary>
        /// 获取或设置创建者
        /// </summary>
        public virtual string Creator { get; set; }
        /// <summary>
        /// 获取或设置创建时间
        /// </summary>
        public virtual DateTime CDatetime { get; set; }
        /// <summary>
        /// 获取或设置修改者
        /// </summary>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// 获取或设置修改时间
        /// </summary>
        public virtual DateTime MDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual int MLocation { get; set; }

        public virtual PskKeyboardType KeyboardType
        {
            get
            {
                return pskKeyboardType;
            }
            set
            {
                // A null value does not clear the type. It is replaced with a fresh
                // PskKeyboardType whose only set member is the Id "0001".
                if (value != null)
                    pskKeyboardType = value;
                else
                    pskKeyboardType = new PskKeyboardType { Id = "0001" };
            }
        }
        public virtual Zone Zone { get; set; }

        public virtual IList<PskPage> PskPages
        {
            get
            {
                if (m_PskPages == null)
                {
                    m_PskPages = new List<PskPage>();
                }
                return m_PskPages;
            }
            set
            {
                m_PskPages = value;
            }
        }

        public virtual string KeyboardType_
        {
            get
            {
                if (KeyboardType == null)
                    return null;

                return KeyboardType.Id;
            }
            set
            {
                // A non-empty Id builds a new PskKeyboardType that carries only that Id, so the
                // other members of the previous type are lost. An empty or null Id goes through
                // the KeyboardType setter and ends as Id "0001". For example, setting "" and then
                // reading KeyboardType_ gives "0001".
                if (!string.IsNullOrEmpty(value))
                {
                    KeyboardType = new PskKeyboardType { Id = value };
                }
                else
                    KeyboardType = null;
            }
        }
        #region Methods Override
        public virtual object Clone()
        {
            // Makes a shallow copy: the clone shares PskPages and KeyboardType with the original,
            // so a change to the page list or the type shows in both.
            return MemberwiseClone();
        }

        public override string ToString()
        {
            return KeyboardName;
        }
        #endregion
    }
}
