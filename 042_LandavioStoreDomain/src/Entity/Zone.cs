using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Zone is a node in the region tree. Pid names the parent, and Layer and Path record its depth
    /// and ancestry.
    /// </summary>
    [Serializable]
    public class Zone
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>
        public virtual string ZoneName { get; set; }

        /// <summary>
        /// 区域代码
        /// </summary>
        public virtual string ZoneCode { get; set; }

        /// <summary>
        /// 父区域
        /// </summary>
        public virtual string Pid { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        public virtual int Layer { get; set; }

        /// <summary>
        /// 层级（xxx/xxaxx/xxacc）
        /// </summary>
        public virtual string Path { get; set; }

        /// <summary>
        /// 创建用户
        /// </summary>
        public virtual string Creator { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CDatetime { get; set; }

        /// <summary>
        /// 更新用户
        /// </summary>
        public virtual string Modifier { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime MDatetime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// The list starts empty, and the getter turns an assigned null into an empty list.
        /// </summary>
        private IList<Store> m_Stores = new List<Store>();
        public virtual IList<Store> Stores
        {
            get
            {
                if (m_Stores == null)
                {
                    m_Stores = new List<Store>();
                }

                return m_Stores;
            }

            set { m_Stores = value; }
        }

        /// <summary>
        /// 区域名称
        /// </summary>
        public override string ToString()
        {
            // Unlike the vendor lookups, ZoneName is shown as stored, without translation. This
            // may return null.
            return this.ZoneName;
        }
    }
}
