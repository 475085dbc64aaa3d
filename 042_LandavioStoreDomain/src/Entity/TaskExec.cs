using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// TaskExec has no [Serializable] attribute. A Task whose TaskExecs list is non-empty therefore
    /// cannot go through DeepClone, and neither can a TaskTransLog that references a TaskExec.
    /// </summary>
    public class TaskExec
    {
        /// <summary>
        /// 任务明细的Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        private string storeNo = string.Empty;
        /// <summary>
        /// Null and empty values are stored as string.Empty, so StoreNo never reads back as null.
        /// </summary>
        public virtual string StoreNo
        {
            get { return this.storeNo; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    storeNo = value;
                }
                else
                {
                    storeNo = string.Empty;
                }
            }
        }

        /// <summary>
        /// 任务最后修改版本（标记下发数据是否为新任务）
        /// </summary>
        public virtual DateTime TaskVersion { get; set; }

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
        /// 当任务执行失败时，标记执行到第几个子任务
        /// </summary>
        public virtual string RunningSubTask { get; set; }

        /// <summary>
        /// 执行结果：完结标识(0：成功，-1：失败)
        /// </summary>
        public virtual int? Result { get; set; }

        /// <summary>
        /// 执行结果：详细错误状态
        /// </summary>
        public virtual int? ResultDetail { get; set; }

        /// <summary>
        /// 执行结果：反查XML格式
        /// </summary>
        public virtual string ImportInfo { get; set; }

        /// <summary>
        /// 任务重试的次数
        /// </summary>
        public virtual int RetryCount { get; set; }

        /// <summary>
        /// 任务最初重试的执行时间（只是任务失败后的第一次重试任务）
        /// </summary>
        public virtual DateTime? RetryInitTime { get; set; }

        /// <summary>
        /// 任务下次重试的执行时间
        /// </summary>
        public virtual DateTime? NextRetryTime { get; set; }

        /// <summary>
        /// 任务重试的执行间隔数值
        /// </summary>
        public virtual int? RetryInterval { get; set; }

        /// <summary>
        /// 任务重试的次数限制
        /// </summary>
        public virtual int? RetryCountLimit { get; set; }

        /// <summary>
        /// 任务重试的执行时间限制
        /// </summary>
        public virtual int? RetryDurationLimit { get; set; }

        /// <summary>
        /// 操作时间（yyyy/MM/dd HH:mm:ss 格式）
        /// </summary>
        public virtual DateTime CDatetime { get; set; }

        /// <summary>
        /// 操作时间（yyyy/MM/dd HH:mm:ss 格式）
        /// </summary>
        public virtual DateTime MDatetime { get; set; }


        /// <summary>
        /// SyncStatus is a 0/1 short like the other flags.
        /// </summary>
        public virtual short SyncStatus { get; set; }

        /// <summary>
        /// 立即执行标记（0：不是，1：是）
        /// </summary>
        public virtual short IsRunAtOnce { get; set; }

        /// <summary>
        /// 总计重试次数
        /// </summary>
        public virtual int TotalRetryCount { get; set; }


        /// <summary>
        /// This is the back-reference to the owning Task. A TaskExec with this set forms a cycle
        /// with Task.TaskExecs.
        /// </summary>
        public virtual Task Task { get; set; }
    }
}
