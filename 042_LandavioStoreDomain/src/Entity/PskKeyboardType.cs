/*
 * Describes a keyboard type: its name, flags, scale type and sort order, plus two child lists, the
 * layout details it offers and the order of its number keys. Both list getters create an empty
 * list on demand. AddNumDefine links a number-key definition back to this type as it adds it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 键盘类型的实体类
    /// </summary>
	[Serializable]
	public class PskKeyboardType
	{

        #region Field
        private IList<PskKeyNumDefine> m_PskKeyNumDefines = new List<PskKeyNumDefine>();
        private IList<PskKeyboardTypeDetail> m_PskKeyboardTypeDetail = new List<PskKeyboardTypeDetail>();  
        #endregion

        public virtual string Id { get; set; }
		public virtual string TypeName { get; set; }
		public virtual short IsEnabled { get; set; }
		public virtual short UsePredefined { get; set; }
		public virtual short UseFuncKey { get; set; }
        public virtual ScaleType ScaleType { get; set; }
        /// <summary>
        /// 获取或设置键盘类型的排列顺序
        /// </summary>
        public virtual int TypeOrder { get; set; }

        /// <summary>
        /// 此键盘类型包括的键盘设置
        /// </summary>
        public virtual IList<PskKeyboardTypeDetail> PskKeyboardTypeDetails
        {
            get
            {
                // A null list, for example one left by the setter, is replaced by a new empty one,
                // so reading the property never yields null.
                if (m_PskKeyboardTypeDetail == null)
                {
                    m_PskKeyboardTypeDetail = new List<PskKeyboardTypeDetail>();
                }
                return m_PskKeyboardTypeDetail;
            }
            set
            {
                m_PskKeyboardTypeDetail = value;
            }
        }
        /// <summary>
        /// 键盘类型对应的按键区域的数字按键排列顺序
        /// </summary>
        public virtual IList<PskKeyNumDefine> PskKeyNumDefines
        {
            get
            {
                if (m_PskKeyNumDefines == null)
                {
                    m_PskKeyNumDefines = new List<PskKeyNumDefine>();
                }
                return m_PskKeyNumDefines;
            }
            set
            {
                m_PskKeyNumDefines = value;
            }
        }

        /// <summary>
        /// 为此键盘类型添加一个数字按键定义
        /// </summary>
        /// <param name="numDefine"></param>
        public void AddNumDefine(PskKeyNumDefine numDefine)
        {
            // Ignores a null definition instead of adding it.
            if (numDefine == null)
                return;
            // Sets the back-reference first, so the definition and this type point at each other.
            // The list accepts duplicates, so adding the same definition twice lists it twice.
            numDefine.KeyboardType = this;
            PskKeyNumDefines.Add(numDefine);
        }

        public override string ToString()
        {
            return TypeName;
        }

	}
}
