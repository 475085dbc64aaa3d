#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// PLU/条码序列清理任务
    /// </summary>
    public class TaskPluLabelNoCleanup : ICloneable
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 子任务索引
        /// </summary>
        public virtual int SubTaskIndex { get; set; }
        /// <summary>
        /// 任务描述
        /// </summary>
        public virtual string TaskDescription { get; set; }
        /// <summary>
        /// PLU目录类型(具体PLU目录值根据没生成的)
        /// </summary>
        public virtual int PluFolderNo { get; set; }
        /// <summary>
        /// 普通计价(打印码) 条码前缀/序列
        /// </summary>
        public virtual int NormalSellByPrintLabelNo { get; set; }
        /// <summary>
        /// 普通计价(不打印码) 条码前缀/序列
        /// </summary>
        public virtual int NormalSellByNotPrintLabelNo { get; set; }
        /// <summary>
        /// 整体价签(0否1是)
        /// </summary>
        public virtual Int16? IsTotalPriceLabel { get; set; }
        /// <summary>
        /// 整体价签(打印码) 条码前缀/序列
        /// </summary>
        public virtual Int32? TotalPriceSellByPrintLabelNo { get; set; }
        /// <summary>
        /// 整体价签(不打印码) 条码前缀/序列
        /// </summary>
        public virtual Int32? TotalPriceSellByNotPrintLabelNo { get; set; }
        /// <summary>
        /// 生效周期
        /// </summary>
        public virtual string TotalPriceWeekdays { get; set; }

        /// <summary>
        /// Ties this sub-task to its parent task.
        /// </summary>
        public virtual Task Task { get; set; }

        #region ICloneable 成员

        /// <summary>
        /// This is a shallow copy, so the clone keeps the same parent Task.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
