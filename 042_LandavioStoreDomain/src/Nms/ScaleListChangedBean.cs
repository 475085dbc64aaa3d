using System.Collections.Generic;

namespace Landavio.Store.Domain.Nms
{
    /// <summary>
    /// ScaleIdList has no initializer and stays null unless a caller sets it.
    /// </summary>
    public class ScaleListChangedBean
    {
        /// <summary>
        /// 电子秤指定删除
        /// </summary>
        public virtual bool IsDeleted { get; set; }
        /// <summary>
        /// 电子秤指定禁用
        /// </summary>
        public virtual bool IsDisabled { get; set; }
        /// <summary>
        /// 是否同步电子秤键指定禁用
        /// </summary>
        public virtual bool IsSyncWithScaleKey { get; set; }
        /// <summary>
        /// 是否更新电子秤使用信息
        /// </summary>
        public virtual bool IsScaleUseInfo { get; set; }
        /// <summary>
        /// 要删除或禁用的电子秤标识列表
        /// </summary>
        public virtual List<string> ScaleIdList { get; set; }
    }
}
