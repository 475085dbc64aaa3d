/*
 * Holds a scale type and its three stored setting strings (region, LPS/TPS and
 * open-market/chain-store), each with a display property. A display property returns string.Empty
 * for an unset value. Otherwise it passes an enum member and the stored string to
 * EnumOperator.GetSingleResEnum. Equality is left to the object base, so instances compare by
 * reference.
 */
#region
using System;
using Landavio.Store.Common;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 外设称本地高级配置类别
    /// </summary>
    [Serializable]
    public class ScaleAdvConfigType
    {
        /// <summary>
        /// 秤类型(存放秤类型的有效值)
        /// </summary>
        public virtual string ScaleType { get; set; }
        /// <summary>
        /// 区域信息(存放区域信息的有效值 为XML字符串)
        /// </summary>
        public virtual string RegionInfo { get; set; }

        public virtual string RegionInfo_
        {
            get
            {
                // An empty or null RegionInfo returns string.Empty before the enum lookup is
                // tried. The other two display properties follow the same pattern.
                if (string.IsNullOrEmpty(RegionInfo))
                    return string.Empty;
                return EnumOperator.GetSingleResEnum<ScaleRegionTypeEnum>(ScaleRegionTypeEnum.CIS, RegionInfo);
            }
        }
        /// <summary>
        /// 生鲜称LPS/TPS类型(存放生鲜称LPS/TPS类型的有效值)
        /// </summary>
        public virtual string LpsTps { get; set; }

        public virtual string LpsTps_
        {
            get
            {
                if (string.IsNullOrEmpty(LpsTps))
                    return string.Empty;
                return EnumOperator.GetSingleResEnum<ScaleLpsTpsTypeEnum>(ScaleLpsTpsTypeEnum.LPS, LpsTps);
            }
        }
        /// <summary>
        /// 生鲜称超市连锁店类型(存放生鲜称超市连锁店类型的有效值)
        /// </summary>
        public virtual string OpenmarketChainstore { get; set; }

        public virtual string OpenmarketChainstore_
        {
            get
            {
                if (string.IsNullOrEmpty(OpenmarketChainstore))
                    return string.Empty;
                return EnumOperator.GetSingleResEnum<ScaleMarketTypeEnum>(ScaleMarketTypeEnum.OM,
                                                                           OpenmarketChainstore);
            }
        }

        public override bool Equals(object other)
        {
            // Delegates to object.Equals, so two instances with identical fields are still unequal
            // unless they are the same object. GetHashCode below matches this.
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
