/*
 * Models one node of a menu tree for advanced scale configuration, linked to its parent through
 * Pid and holding its own Children list. BuildHierarchy takes a flat list and links the nodes into
 * that tree in a single pass. It keeps only nodes without a ConfigName and returns the top-level
 * ones. AddChild appends to a node's list, and ToString shows the Id.
 */
#region
using System;
using System.Collections.Generic;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 外设称高级配置菜单
    /// </summary>
    [Serializable]
    public class ScaleAdvConfigMenu
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 父菜单ID
        /// </summary>
        public virtual string Pid { get; set; }
        /// <summary>
        /// 菜单名(无配置包含子菜单 有配置菜单，用于表示一组配置项的标题 只有叶子菜单可被配置)
        /// </summary>
        public virtual string MenuName { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public virtual int MenuOrder { get; set; }
        /// <summary>
        /// 配置项名(有配置在底层进行判断)
        /// </summary>
        public virtual string ConfigName { get; set; }
        /// <summary>
        /// 配置项值类型(1: 单值 2：多值 3: 枚举 4: 固定值)
        /// </summary>
        public virtual Int32? ValueType { get; set; }
        /// <summary>
        /// 配置项校验信息(无校验不填，值类型多值时(2)，最大长度或个数，值类型单值(1)：最大长度(4) 最小长度(5) 可变长度(0) 可正负(1) 可浮点(2) 可数字(3) 可正向整数(6) 可正向负整数(7)
        /// </summary>
        public virtual string ValidationInfo { get; set; }
        /// <summary>
        /// 配置默认值(根据配置类型和取值类型来确定默认值)
        /// </summary>
        public virtual string DefaultValue { get; set; }
        /// <summary>
        /// 控件补充信息(菜单控件为其他类型时需要展现其补充信息，如"**2011-1" 若后面有"-data"则可取到配置值)
        /// </summary>
        public virtual string ControlInfo { get; set; }
        /// <summary>
        /// 组名(同一组配置项里有组名的配置为组的主配置项)
        /// </summary>
        public virtual string GroupName { get; set; }
        /// <summary>
        /// 旧的配置名
        /// </summary>
        public virtual string ConfigNameOld { get; set; }

        private IList<ScaleAdvConfigMenu> m_Children = new List<ScaleAdvConfigMenu>();
        public virtual IList<ScaleAdvConfigMenu> Children
        {
            get
            {
                if (m_Children == null)
                    m_Children = new List<ScaleAdvConfigMenu>();
                return m_Children;
            }
            set { m_Children = value; }
        }

        public void AddChild(ScaleAdvConfigMenu child)
        {
            // A null child is ignored rather than added.
            if (null == child)
                return;
            m_Children.Add(child);
        }

        public override string ToString()
        {
            return Id;
        }

        public static IList<ScaleAdvConfigMenu> BuildHierarchy(IList<ScaleAdvConfigMenu> menus)
        {
            var lstRes = new List<ScaleAdvConfigMenu>();

            if (null == menus)
                return lstRes;

            // Only menus seen earlier in the input are in this map, so a parent must come before
            // its children.
            var dicMenus = new Dictionary<string, ScaleAdvConfigMenu>();

            foreach (ScaleAdvConfigMenu menu in menus)
            {
                // Nodes that have a ConfigName are skipped entirely and appear neither as roots
                // nor as children in the result.
                if (string.IsNullOrEmpty(menu.ConfigName))
                {
                    // A repeated Id replaces the earlier entry, so later children attach to the
                    // later node.
                    dicMenus[menu.Id] = menu;

                    if (string.IsNullOrEmpty(menu.Pid))
                    {
                        lstRes.Add(menu);
                    }
                    else if (dicMenus.ContainsKey(menu.Pid))
                    {
                        // For example, the input A (empty Pid), B (Pid A), C (Pid B) gives [A],
                        // with A holding B and B holding C. The input B then A gives only [A],
                        // because B's parent was not yet known and B is dropped. Children are
                        // appended to each node's existing list, so a second call on the same
                        // objects adds them twice.
                        dicMenus[menu.Pid].AddChild(menu);
                    }
                }
            }

            return lstRes;
        }
    }
}
