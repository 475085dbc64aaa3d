using System;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// Execution state of one task; Status, RetryCount and TotalRetryCount are non-nullable and
    /// default to 0, so an unset record reads as status 0 with no retries.
    /// </summary>
    public class TaskExecBean
    {
        /// <summary>
        /// 任务执行记录标识
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 任务标识
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 导入(To EJ)、导入（不指定分店）、导入（指定分店）、导出（分店）、备份、格式化、其他
        /// 指TaskTransType
        /// </summary>
        public int? TransType { get; set; }

        /// <summary>
        /// 切箱成功
        /// </summary>
        public short? IsFinished { get; set; }

        /// <summary>
        /// 任务版本 MDatetime tTask.m_datetime
        /// 修改时间
        /// </summary>
        public DateTime TaskVersion { get; set; }

        /// <summary>
        /// 当前任务版本的执行信息 at TaskVersion version.
        /// 如果读取时有结果记录，说明有执行历史记录；
        /// 如果读取时没有结果记录，说明任务是第一次执行。
        ///
        /// 表示任务的最后一次执行完成的执行结果,带执行方式(手动/定时)
        /// tExec.m_exec TaskExecStatusEnum 手动； 定时
        ///
        /// 任务最新一次执行开始时间
        /// </summary>
        public DateTime? LastBDatetime { get; set; }

        /// <summary>
        /// 任务最新一次执行结束时间
        /// NULL
        /// </summary>
        public DateTime? LastEDatetime { get; set; }

        /// <summary>
        /// 任务最新一次执行状态
        /// TaskExecSatusEnum
        /// 执行中/已结束
        /// Runing/EndUp
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 正在执行的任务的节点信息
        /// xml str
        /// NULL
        /// </summary>
        public string RunningSubTask { get; set; }

        /// <summary>
        /// 任务最新一次执行结果
        /// 成功、失败、中断
        /// 成功、失败、超时、中断
        /// NULL?
        /// </summary>
        public int? Result { get; set; }

        /// <summary>
        /// 任务最新一次执行失败、中断的详细原因
        /// 成功、节点失败（网络、DB连接等异常/数据错误）、任务异常（程序异常）、用户手动中断（节点时未中断）
        /// 成功、失败、超时、中断（执行节点失败（同上）、节点中程序终止的中断）
        /// NULL
        /// </summary>
        public int? ResultDetail { get; set; }

        /// <summary>
        /// 已重试次数(重试阶段i.e. node failed during retrying)
        /// 如果任务的执行状态为失败或中断，RetryCount记录节点重试的次数
        /// Integer
        /// </summary>
        public int RetryCount { get; set; }

        /// <summary>
        /// 个固定时长的间隔（如果重试时间是None，就说明无需重试）
        /// 在重试时记录下次的重试时间。
        /// DateTime
        /// </summary>
        public DateTime? NextRetryTime { get; set; }

        /// <summary>
        /// 总共配置的重试次数(the FIXED number of retry,not change within a ReTry)
        /// 每次任务失败时，重新赋值(check the configuration ReTryCount)
        /// 该值为重试次数配置的值
        /// Indegter
        /// </summary>
        public int TotalRetryCount { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime MDatetime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CDatetime { get; set; }

        /// <summary>
        /// 0% ~ 100% (0 ~ 100)
        /// </summary>
        public int progress { get; set; }

        /// <summary>
        /// No format is enforced here; the string is stored as given.
        /// </summary>
        public string subTaskDetail { get; set; }
    }

    /// <summary>
    /// Next-run summary for a task; exec is a public field and null unless assigned.
    /// </summary>
    public class TaskNextExecBean
    {
        public string TaskId { get; set; }

        public bool IsFinished { get; set; }

        public DateTime? TaskVersion { get; set; }

        public DateTime? nextExecTime { get; set; }

        /// <summary>
        /// Public field, null unless assigned.
        /// </summary>
        public TaskExecBean exec;

    }
}
