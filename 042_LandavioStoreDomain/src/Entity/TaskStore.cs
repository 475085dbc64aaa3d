using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// TaskStore records one store's run of a Task. It is serializable, so it can travel through
    /// Task.DeepClone.
    /// </summary>
    [Serializable]
    public class TaskStore
    {
        /// <summary>
        /// 任务明细的Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 执行开始时间
        /// </summary>
        public virtual DateTime? LastBDatetime { get; set; }

        /// <summary>
        /// 执行结束时间
        /// </summary>
        public virtual DateTime? LastEDatetime { get; set; }

        /// <summary>
        /// 执行状态(0：未执行，1：正在执行，...，其他详见EnumTaskExecStatus)
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        /// 执行进度(0-100）
        /// </summary>
        public virtual int? Progress { get; set; }

        /// <summary>
        /// 执行结果：完结标识(0：成功，-1：失败)
        /// </summary>
        public virtual int? Result { get; set; }

        /// <summary>
        /// 执行结果：详细错误状态
        /// </summary>
        public virtual int? ResultDetail { get; set; }

        /// <summary>
        /// 门店对象
        /// </summary>
        public virtual Store Store { get; set; }

        /// <summary>
        /// 对应的任务对象
        /// </summary>
        public virtual Task Task { get; set; }
    }
}
