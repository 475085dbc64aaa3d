using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// PskUiSettingsMenu object for NHibernate mapped table 'store_pskuisettingsmenu' 
    /// </summary>
    [Serializable]
    public class PskUiSettingsMenu
    {
        #region Members
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public virtual string Id { get; set; }
        /// <summary>
        /// Gets or sets the Pid.
        /// </summary>
        /// <value>The Pid.</value>
        public virtual string Pid { get; set; }
        /// <summary>
        /// Gets or sets the MenuName.
        /// </summary>
        /// <value>The MenuName.</value>
        public virtual string MenuName { get; set; }
        /// <summary>
        /// Gets or sets the MenuOrder.
        /// </summary>
        /// <value>The MenuOrder.</value>
        public virtual int MenuOrder { get; set; }
        /// <summary>
        /// Gets or sets the IsFuncKey.
        /// </summary>
        /// <value>The IsFuncKey.</value>
        public virtual short IsFuncKey { get; set; }
        /// <summary>
        /// Gets or sets the ConfigName.
        /// </summary>
        /// <value>The ConfigName.</value>
        public virtual string ConfigName { get; set; }
        /// <summary>
        /// Gets or sets the ValueType.
        /// </summary>
        /// <value>The ValueType.</value>
        public virtual int? ValueType { get; set; }
        /// <summary>
        /// Gets or sets the ValidationInfo.
        /// </summary>
        /// <value>The ValidationInfo.</value>
        public virtual string ValidationInfo { get; set; }
        /// <summary>
        /// Gets or sets the DefaultValue.
        /// </summary>
        /// <value>The DefaultValue.</value>
        public virtual string DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets the ControlInfo.
        /// </summary>
        /// <value>The ControlInfo.</value>
        public virtual string ControlInfo { get; set; }
        /// <summary>
        /// Gets or sets the KeyboardTypes.
        /// </summary>
        /// <value>The KeyboardTypes.</value>
        public virtual string KeyboardTypes { get; set; }
        /// <summary>
        /// Gets or sets the IsDeleted.
        /// </summary>
        /// <value>The IsDeleted.</value>
        public virtual short IsDeleted { get; set; }
        /// <summary>
        /// Gets or sets the Children.
        /// </summary>
        /// <value>The Children.</value>
        public virtual IList<PskUiSettingsMenu> Children
        {
            // Never returns null, because a null assigned through the setter is replaced with a
            // new empty list on the next read.
            get
            {
                if (m_Children == null)
                {
                    m_Children = new List<PskUiSettingsMenu>();
                }
                return m_Children;
            }
            set { m_Children = value; }
        }
        #endregion

        private IList<PskUiSettingsMenu> m_Children = new List<PskUiSettingsMenu>();

        /// <summary>
        /// Writes to the backing field directly, so it fails if Children was set to null and never
        /// read since. Null children are ignored.
        /// </summary>
        public void AddChild(PskUiSettingsMenu child)
        {
            if (child == null)
                return;
            m_Children.Add(child);
        }

        /// <summary>
        /// 构建树形层次结构.
        /// </summary>
        public static IList<PskUiSettingsMenu> BuildHierarchy(IList<PskUiSettingsMenu> menus)
        {
            // Builds the menu tree from a flat list; items that carry a ConfigName are setting
            // leaves and are left out. Roots are items with no Pid. A child is attached only when
            // its parent came earlier in the input, so the input should be ordered parents first.
            // For example, input A(root), B(Pid=A), C(Pid=D) gives [A] with child B, and C is
            // dropped because D was never seen.
            IList<PskUiSettingsMenu> listTmp = new List<PskUiSettingsMenu>();
            if (menus == null)
            {
                // A null input gives an empty list, not null.
                return listTmp;
            }

            IDictionary<string, PskUiSettingsMenu> dicTmp = new Dictionary<string, PskUiSettingsMenu>();
            foreach (PskUiSettingsMenu item in menus)
            {
                if (string.IsNullOrEmpty(item.ConfigName))
                {
                    // A duplicate Id replaces the earlier entry, so later children attach to the
                    // later item. Children already attached to the earlier item are not moved.
                    dicTmp[item.Id] = item;
                    if (string.IsNullOrEmpty(item.Pid))
                    {
                        listTmp.Add(item);
                    }
                    else
                    {
                        if (dicTmp.ContainsKey(item.Pid))
                        {
                            dicTmp[item.Pid].AddChild(item);
                        }
                    }
                }
            }

            return listTmp;
        }

        public override string ToString()
        {
            return Id;
        }
    }
}
