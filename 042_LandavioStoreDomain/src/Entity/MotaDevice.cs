#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Mota设备
    /// </summary>
    [Serializable]
    public class MotaDevice : ICloneable
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual int FolderNo { get; set; }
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
        /// 设备类型(Scale:外设称 SelfScale:内设称 Mota:mota)
        /// </summary>
        public virtual string DeviceType { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public virtual string IpAddress { get; set; }
        /// <summary>
        /// 操作系统(Scale:外设称版本号 SelfScale:内设称版本号 Mota:mota设备操作系统)
        /// </summary>
        public virtual string SystemVersion { get; set; }
        /// <summary>
        /// Portal版本号(Scale:外设称Portal版本号 SelfScale:内设称Portal版本号 Mota:mota设备Portal版本号)
        /// </summary>
        public virtual string PortalVersion { get; set; }
        /// <summary>
        /// 引擎版本号(Scale:外设称引擎版本号 SelfScale:内设称引擎版本号 Mota:mota设备引擎版本号)
        /// </summary>
        public virtual string AlgorithmVersion { get; set; }
        /// <summary>
        /// Archone版本号(Scale:外设称Archone版本号 SelfScale:内设称Archone版本号 Mota:mota设备Archone版本号)
        /// </summary>
        public virtual string ArchoneVersion { get; set; }
        /// <summary>
        /// AITS版本号(Scale:外设称AITS版本号 SelfScale:内设称AITS版本号 Mota:mota设备AITS版本号)
        /// </summary>
        public virtual string AitsVersion { get; set; }
        /// <summary>
        /// Mota版本号(Scale:外设称Mota代理版本号 SelfScale:内设称Mota代理版本号 Mota:mota设备Mota代理版本号)
        /// </summary>
        public virtual string MotaVersion { get; set; }
        /// <summary>
        /// 客户ID(Scale:外设称客户ID(如果配置了则不更新) SelfScale:内设称客户ID(如果配置了则不更新) Mota:mota设备客户ID(如果配置了则不更新))
        /// </summary>
        public virtual string CustomerId { get; set; }
        /// <summary>
        /// 秤号(Scale:外设称秤号 SelfScale:内设称秤号，只有Mota类型设备存在内设称和外设称 Mota:NULL)
        /// </summary>
        public virtual int ScaleNo { get; set; }
        /// <summary>
        /// MAC地址(Mota Tools根据Mota设备IP地址远程解析后的MAC地址)
        /// </summary>
        public virtual string MacAddress { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        public virtual string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual System.DateTime CDatetime { get; set; }
        /// <summary>
        /// 修改者
        /// </summary>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public virtual System.DateTime MDatetime { get; set; }

        #region ICloneable 成员

        /// <summary>
        /// This is a shallow copy; string members are immutable, so the clone can be edited without
        /// affecting the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
