/*
 * Holds one staff account: login name, password value, contact details, two roles, and the stores,
 * departments and zones it is linked to. UserName never reads back null, because null or empty
 * input becomes string.Empty. RoleB_ exposes RoleB through its Id, so the role can be read or set
 * as a plain string. Each link list getter rebuilds a null list as an empty one, and Clone gives a
 * shallow copy.
 */
using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class User
    {
        /// <summary>
        /// 职员Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 登陆名
        /// </summary>
        public virtual string LoginName { get; set; }

        /// <summary>
        /// 登陆密码（md5后存储）
        /// </summary>
        public virtual string LoginPwd { get; set; }

        /// <summary>
        /// 职员名称
        /// </summary>
        private string userName = string.Empty;
        public virtual string UserName
        {
            get { return this.userName; }

            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.userName = value;
                }
                else
                {
                    this.userName = string.Empty;
                }
            }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public virtual string Phone { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public virtual string Email { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 是否系统内置账号（0：否，1：是）
        /// </summary>
        public virtual short IsSystem { get; set; }

        /// <summary>
        /// 取得或设置：数据权限
        /// </summary>
        public virtual int DataAuthType { get; set; }

        /// <summary>
        /// 审核者的角色
        /// </summary>
        public virtual Role RoleA { get; set; }

        /// <summary>
        /// 创建者的角色
        /// </summary>
        public virtual Role RoleB { get; set; }

        /// <summary>
        /// 操作者账号
        /// </summary>
        public virtual string Creator { get; set; }

        /// <summary>
        /// 操作时间（yyyy/MM/dd HH:mm:ss 格式）
        /// </summary>
        public virtual DateTime CDatetime { get; set; }

        /// <summary>
        /// 操作时区
        /// </summary>
        public virtual int CLocation { get; set; }

        /// <summary>
        /// 操作者账号
        /// </summary>
        public virtual string Modifier { get; set; }

        /// <summary>
        /// 操作时间（yyyy/MM/dd HH:mm:ss 格式）
        /// </summary>
        public virtual DateTime MDatetime { get; set; }

        /// <summary>
        /// 操作时区
        /// </summary>
        public virtual int? MLocation { get; set; }

        /// <summary>
        /// Reading returns RoleB's Id, or null when there is no role. Setting a non-empty id
        /// replaces RoleB with a new Role whose only assigned member is Id, not a fully loaded
        /// role. Setting null or "" clears RoleB. Example: after RoleB_ = "R1", RoleB_ reads "R1".
        /// </summary>
        public virtual string RoleB_
        {
            get { return RoleB == null ? null : RoleB.Id; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    RoleB = new Role { Id = value };
                }
                else
                {
                    RoleB = null;
                }
            }
        }

        /// <summary>
        /// Stores, Depts and Zones all use the null-to-empty fallback, so reading never yields
        /// null, even after null is assigned.
        /// </summary>
        private IList<Store> m_Store = new List<Store>();
        public virtual IList<Store> Stores
        {
            get
            {
                if (m_Store == null)
                {
                    m_Store = new List<Store>();
                }

                return m_Store;
            }

            set { m_Store = value; }
        }

        private IList<Dept> m_Dept = new List<Dept>();
        public virtual IList<Dept> Depts
        {
            get
            {
                if (m_Dept == null)
                {
                    m_Dept = new List<Dept>();
                }

                return m_Dept;
            }

            set { m_Dept = value; }
        }

        private IList<Zone> m_Zone = new List<Zone>();
        public virtual IList<Zone> Zones
        {
            get
            {
                if (m_Zone == null)
                {
                    m_Zone = new List<Zone>();
                }

                return m_Zone;
            }

            set { m_Zone = value; }
        }

        /// <summary>
        /// MemberwiseClone copies references, so the clone shares RoleA, RoleB and the Stores,
        /// Depts and Zones list instances with the original. Adding a store to one therefore adds
        /// it to both.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
