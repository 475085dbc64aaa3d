/*
 * Holds a user role: name, remark, system and access flags, location, audit fields and the pages
 * the role may open. AccessAllB_ shows the AccessAllB flag as translated yes/no text. Pages is
 * created on demand, so it never reads as null.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;
using System.Collections;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class Role : ICloneable
    {
        private IList<User> m_Users = new List<User>();
        private IList<Page> m_Pages = new List<Page>();

        #region 属性
        public virtual string Id { get; set; }
        public virtual string RoleName { get; set; }
        public virtual string Remark { get; set; }
        public virtual short IsSystem { get; set; }
        public virtual int Location { get; set; }
        public virtual short AccessAllA { get; set; }
        public virtual short AccessAllB { get; set; }
        public virtual string AccessAllB_
        {
            get
            {
                string typeKey = "";
                // Only 1 gives the "yes" key; 0 or any other value gives "no".
                typeKey = (short)AccessAllB == 1 ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(typeKey);
            }
        }
        public virtual string Creator { get; set; }
        public virtual DateTime CDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }
        #endregion

        public virtual IList<Page> Pages
        {
            get
            {
                // A null list, for example one left by the setter, is replaced by a new empty one.
                if (m_Pages == null)
                {
                    m_Pages = new List<Page>();
                }
                return m_Pages;
            }
            set
            {
                m_Pages = value;
            }
        }
        #region 方法
        public override string ToString()
        {
            return RoleName;
        }


        public virtual object Clone()
        {
            // The clone shares the same Pages list, so a page granted through one shows in the
            // other.
            return this.MemberwiseClone();   //浅复制对象
        }
        #endregion
    }
}
