#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 外设称本地高级配置值
    /// </summary>
    [Serializable]
    public class ScaleAdvConfigValue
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
        /// A null or empty store number is stored as an empty string, so the getter never returns
        /// null.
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
        /// 配置项菜单
        /// </summary>
        public virtual ScaleAdvConfigMenu Menu { get; set; }
        /// <summary>
        /// 秤类型
        /// </summary>
        public virtual ScaleType ScaleType { get; set; }
        /// <summary>
        /// 区域信息(配置文件中有区域信息时，此值设为对应配置的KEY值)
        /// </summary>
        public virtual string RegionInfo { get; set; }
        /// <summary>
        /// 生鲜称LPS/TPS类型(配置文件中有区域信息时，此值设为对应配置的KEY值)
        /// </summary>
        public virtual string LpsTps { get; set; }
        /// <summary>
        /// 生鲜称超市连锁店类型(配置文件中有区域信息时，此值设为对应配置的KEY值)
        /// </summary>
        public virtual string OpenmarketChainstore { get; set; }
        /// <summary>
        /// 特定的配置值校验信息(无校验不填，要针对特定的区域及国家则在此值里暂时写死)
        /// </summary>
        public virtual string ValidationInfo { get; set; }

        /// <summary>
        /// 配置名(有配置在底层进行判断)
        /// </summary>
        public virtual string ConfigName { get; set; }
        /// <summary>
        /// 配置值
        /// </summary>
        public virtual string ConfigValue { get; set; }
        /// <summary>
        /// 是否勾选(0:否 1:是)
        /// </summary>
        public virtual Int16? IsChecked { get; set; }

        /// <summary>
        /// Null IsChecked is allowed and is different from 0.
        /// </summary>
        public virtual Zone Zone { get; set; }

        /// <summary>
        /// 外设称高级配置名称旧值
        /// </summary>
        public virtual string ConfigNameOld { get; set; }
    }
}
