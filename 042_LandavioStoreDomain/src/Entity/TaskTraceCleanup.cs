#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 追踪功能清洁任务
    /// </summary>
    [Serializable]
    public class TaskTraceCleanup
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 任务描述
        /// </summary>
        public virtual string TaskDescription { get; set; }
        /// <summary>
        /// 子任务索引
        /// </summary>
        public virtual int SubTaskIndex { get; set; }
        /// <summary>
        /// 是否为私库数据(0:否 1:是)
        /// </summary>
        public virtual Int16 IsPrivateTrace { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual int FolderNo { get; set; }
        /// <summary>
        /// 是否更改国家代码
        /// </summary>
        public virtual Int16 IsSynNationalCode { get; set; }
        /// <summary>
        /// 是否更改生成地追踪链
        /// </summary>
        public virtual Int16 IsSynTraceChain { get; set; }
        /// <summary>
        /// 是否向GLN库中加入新的Location
        /// </summary>
        public virtual Int16 IsResort { get; set; }
        /// <summary>
        /// 重组规则:分组最大数
        /// (10,20,50等)
        /// </summary>
        public virtual Int32? GroupSize { get; set; }
        /// <summary>
        /// 重组规则:组内PLU排序
        /// (0:商品编号 1:交易编号 2:商品编号逆序，3:商品名称，4:商品名称逆序，5:商品编码，6:商品编码逆序)
        /// </summary>
        public virtual Int32? SortRule { get; set; }
        /// <summary>
        /// 是否作过期处理
        /// </summary>
        public virtual Int16 IsExpiredDateCheck { get; set; }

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
