using System;
using System.Collections;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 页的实体类
    /// </summary>
    [Serializable]
    public class PskPage : ICloneable
    {
        /// <summary>
        /// PskPage.IsGroup: a page of the plan, or a group page that is only reached through a
        /// group key and is not shown in the page list.
        /// </summary>
        public enum PageTypeEnum
        {
            Plan = 0,
            Display = 1,
        }

        /// <summary>
        /// PskPage.PageType of a preset page sent to a scale. The base-mode page is the common
        /// keypad; unknown types are sent as multi pages.
        /// </summary>
        public enum PageTypesEnum
        {
            CommonKeyPad = 1,
            Multi = 2,
            Group = 3,
            ScreenSave = 4,
        }

        #region Field
        /// <summary>
        /// Starts as an empty list so keys can be added without a null check.
        /// </summary>
        private IList<PskKey> m_PskKeys = new List<PskKey>(); 
        #endregion

        public virtual string Id {get;set;}
        public virtual int PageNo {get;set;}
        public virtual string PageName {get;set;}
        public virtual string ImageName { get; set; }
        public virtual byte[] ImageBytes { get; set; }
        /// <summary>
        /// 页类型
        /// </summary>
        public virtual int? PageType {get;set;}
        /// <summary>
        /// 页使用功能键层数
        /// </summary>
        public virtual int LayerCount { get; set; }
        /// <summary>
        /// 页是否可显
        /// </summary>
        public virtual short? IsVisible { get; set; }
        /// <summary>
        /// 页是否分组
        /// </summary>
        public virtual short IsGroup {get;set;}
        /// <summary>
        /// Back-reference to the owning keyboard.
        /// </summary>
        public virtual PskKeyboard Keyboard {get;set;}
        /// <summary>
        /// 所属键盘类型详细资料
        /// </summary>
        public virtual PskKeyboardTypeDetail KeyboardTypeDetail {get;set;}

        public virtual IList<PskKey> PskKeys
        {
            get
            {
                if (m_PskKeys == null)
                {
                    m_PskKeys = new List<PskKey>();
                }
                return m_PskKeys;
            }
            set
            {
                m_PskKeys = value;
            }
        }

        /// <summary>
        /// 为页添加一个功能键
        /// </summary>
        /// <param name="pskKey"></param>
        public void AddPskKey(PskKey pskKey)
        {
            // A null key is ignored silently instead of being added.
            if (pskKey == null)
                return;
            // Sets the back-reference before adding, so every key in the list points at this page.
            pskKey.PskPage = this;
            PskKeys.Add(pskKey);
        }

        
        public override string ToString()
        {
            // The grid size goes in parentheses, for example "Fruit(4*8)"; if there is no detail,
            // the text becomes "Fruit()".
            return PageName + "(" + KeyboardTypeDetail + ")";
        }
        /// <summary>
        /// 实现Iclonable接口
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy: the clone shares the PskKeys list, ImageBytes and the Keyboard
            // reference with the original.
            return MemberwiseClone();
        }
    }
}
