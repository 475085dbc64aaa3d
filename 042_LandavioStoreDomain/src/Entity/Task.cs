/*
 * Holds one task definition: identity, trigger and repeat settings, remote file access and
 * result-handling settings, audit fields, and one child list per kind of sub-task or execution
 * record (transmissions, stores, executions, imports, exports, reports, cleanups, logs and
 * others). Each child list starts empty, and its getter recreates the list if null was assigned,
 * so callers can add items without null checks. Stores is normalized the same way, so an empty
 * value becomes "0". There are three ways to copy a task: the copy constructor copies a chosen
 * subset of fields, Clone makes a shallow member-wise copy, and DeepClone does a binary
 * serialization round trip that also copies the child objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;

namespace Landavio.Store.Domain.Entity
{
    using System.Security.Cryptography;

    /// <summary>
    /// [Serializable] lets DeepClone pass a Task through BinaryFormatter. The attribute is not
    /// inherited, so a subclass needs its own attribute for that round trip.
    /// </summary>
    [Serializable]
    public class Task : ICloneable
    {
        /// <summary>
        /// Each child list field starts as an empty List, and its property getter replaces a null
        /// with a new empty list. Reading a list property therefore never yields null, even after
        /// null is assigned through the setter.
        /// </summary>
        private IList<TaskTransmission> m_TaskTransmissions = new List<TaskTransmission>();
        private IList<TaskStore> m_TaskStores = new List<TaskStore>();
        private IList<TransExec> m_TransExecs = new List<TransExec>();
        private IList<TaskExec> m_TaskExecs = new List<TaskExec>();
        private IList<TaskImport> m_TaskImports = new List<TaskImport>();
        private IList<TaskExport> m_TaskExports = new List<TaskExport>();
        private IList<TaskReport> m_TaskReports = new List<TaskReport>();
        private IList<TaskPluLabelNoCleanup> m_TaskPluLabelNoCleanups = new List<TaskPluLabelNoCleanup>();
        private IList<TaskCustomized> m_TaskCustomizeds = new List<TaskCustomized>();
        private IList<TaskTraceCleanup> m_TaskTraceCleanups = new List<TaskTraceCleanup>();
        private IList<TaskTransLog> m_TaskTransLogs = new List<TaskTransLog>();
        private IList<TaskTransactionExport> m_TaskTransactionExports = new List<TaskTransactionExport>();
        private IList<TaskScaleStatusCheck> m_TaskScaleStatusChecks = new List<TaskScaleStatusCheck>();

        /// <summary>
        /// Backing value for Stores. "0" is the default, and it is also what the setter stores for
        /// null or empty input.
        /// </summary>
        private string stores = "0";

        /// <summary>
        /// Leaves every member at its default: child lists empty, Stores "0", nullable values null
        /// and numeric flags 0.
        /// </summary>
        public Task() { }

        /// <summary>
        /// Copies only the values assigned below from t. Every other member, such as Stores,
        /// TaskComponent, TaskNo, CanRetry, the schedule-end and result-handling settings, and
        /// every child list except TaskStores, keeps the default of a new Task. A null t throws
        /// NullReferenceException at the first line.
        /// </summary>
        public Task(Task t)
        {
            Id = t.Id;
            TaskName = t.TaskName;
            TaskType = t.TaskType;
            IsSystem = t.IsSystem;
            IsScheduled = t.IsScheduled;
            IsDistributed = t.IsDistributed;
            TaskSource = t.TaskSource;
            TriggerType = t.TriggerType;
            ExecMode = t.ExecMode;
            FixedDatetime = t.FixedDatetime;
            RepeatedStart = t.RepeatedStart;
            RepeatedEnd = t.RepeatedEnd;
            IntervalUnit = t.IntervalUnit;
            RepeatedInteval = t.RepeatedInteval;
            RepeatedIntevalType = t.RepeatedIntevalType;

            DaysOfWeek = t.DaysOfWeek;
            DeleteFlag = t.DeleteFlag;
            IsEnabled = t.IsEnabled;
            Creator = t.Creator;
            CDatetime = t.CDatetime;
            CLocation = t.CLocation;
            Modifier = t.Modifier;
            MDatetime = t.MDatetime;
            MLocation = t.MLocation;
            // Assigns the list reference, not a copy, so both tasks hold the same list instance.
            // Adding a TaskStore to one task's list also shows up in the other's. If t's list was
            // null, t's getter has already replaced it with an empty list.
            TaskStores = t.TaskStores;
        }

        /// <summary>
        /// 任务id（系统自动生成）
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 包含的店铺（为0表示全部）
        /// </summary>
        public virtual string Stores
        {
            // Never returns null or empty, because the setter only ever stores a non-empty string.
            get { return stores; }

            set
            {
                // Only null and "" fall back to "0". A whitespace-only value such as " " is kept
                // as given.
                if (!string.IsNullOrEmpty(value))
                {
                    stores = value;
                }
                else
                {
                    // Example: setting Stores to null or "" reads back as "0".
                    stores = "0";
                }
            }
        }

        /// <summary>
        /// 传输组件类型，参考SvrWorkManager.exe中得EnumTaskComponent
        /// </summary>
        public virtual string TaskComponent { get; set; }

        /// <summary>
        /// 任务序号（用于APP端）
        /// </summary>
        public virtual int? TaskNo { get; set; }

        /// <summary>
        /// 任务名称
        /// </summary>
        public virtual string TaskName { get; set; }

        /// <summary>
        /// 任务类型
        /// </summary>
        public virtual string TaskType { get; set; }

        /// <summary>
        /// 是否系统任务（0：否，1：是） 
        /// </summary>
        public virtual short IsSystem { get; set; }

        /// <summary>
        /// 是否是计划任务（0：否，1：是）
        /// </summary>
        public virtual short IsScheduled { get; set; }

        /// <summary>
        /// 是否分发任务（0：否，1：是）
        /// </summary>
        public virtual short IsDistributed { get; set; }

        /// <summary>
        /// 是否允许（0：不允许由用户触发，1：允许由用户触发）
        /// </summary>
        public virtual short IsEnabled { get; set; }


        /// <summary>
        /// DeleteFlag is carried over by the copy constructor; CanRetry and IsFinished are not, so
        /// they read 0 on a copy made that way.
        /// </summary>
        public virtual short DeleteFlag { get; set; }
        public virtual short CanRetry { get; set; }//是否支持重试(0.否, 1.是)
        public virtual short IsFinished { get; set; }//是否曾经下发过(0.否, 1.是)

        /// <summary>
        /// 任务来源（0：服务器端任务，1：店铺端任务）
        /// </summary>
        public virtual int? TaskSource { get; set; }

        /// <summary>
        /// 任务触发的类型（0：立即触发，1：计划触发）
        /// </summary>
        public virtual int TriggerType { get; set; }

        /// <summary>
        /// 任务执行方式（0：串行，1：并行）
        /// </summary>
        public virtual int ExecMode { get; set; }

        /// <summary>
        /// 单次触发间隔（计划任务，即IsScheduled=1，且TriggerType=0时）
        /// </summary>
        public virtual DateTime? FixedDatetime { get; set; }

        /// <summary>
        /// Memo: 计划间隔重复触发任务时间设置
        /// 重复任务的时候，执行开始时间
        /// </summary>
        public virtual DateTime? RepeatedStart { get; set; }

        /// <summary>
        /// 重复任务的时候，执行结束时间
        /// </summary>
        public virtual DateTime? RepeatedEnd { get; set; }

        /// <summary>
        /// 重复任务的时候，重复间隔数值
        /// </summary>
        public virtual int? RepeatedInteval { get; set; }

        /// <summary>
        /// 重复任务的时候，重复间隔数值的类型（0：分钟，1：小时）
        /// </summary>
        public virtual int? RepeatedIntevalType { get; set; }

        /// <summary>
        /// Memo:计划间隔时间和计划循环时间设置
        /// </summary>
        public virtual string IntervalUnit { get; set; }

        /// <summary>
        /// EveryDays through WeekdaysOfMonth are stored with no checks here. The string-typed ones
        /// hold whatever encoding the callers use. Of these, the copy constructor carries over only
        /// DaysOfWeek.
        /// </summary>
        public virtual int? EveryDays { get; set; }

        public virtual string DaysOfWeek { get; set; }

        public virtual string Months { get; set; }

        public virtual int? MonthsDateType { get; set; }

        public virtual string DaysOfMonth { get; set; }

        public virtual string WeekdaysIndexOfMonth { get; set; }

        public virtual string WeekdaysOfMonth { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public virtual DateTime? ScheduleStartDate { get; set; }

        /// <summary>
        /// 结束方式（0：安执行次数，1：安执行结束日期）
        /// </summary>
        public virtual int? ScheduleEndType { get; set; }

        /// <summary>
        /// 当ScheduleEndType=0时，执行的指定执行次数
        /// </summary>
        public virtual int? ScheduleEndCount { get; set; }

        /// <summary>
        /// 当ScheduleEndType=1时，安执行结束日期
        /// </summary>
        public virtual DateTime? ScheduleEndDate { get; set; }

        /// <summary>
        /// 执行次数
        /// </summary>
        public virtual int ExecCount { get; set; }

        /// <summary>
        /// 下次执行时间
        /// </summary>
        public virtual DateTime? NextExecTime { get; set; }

        /// <summary>
        /// 断续传策略（0.按时间, 1.按次数, 2.一轮结束）
        /// </summary>
        public virtual int ResumeStrategy { get; set; }

        /// <summary>
        /// 断续传策略参数(按时间)
        /// </summary>
        public virtual int? ResumeHours { get; set; }

        /// <summary>
        /// 子任务列表
        /// </summary>
        public virtual string SubTasks { get; set; }

        /// <summary>
        /// 额外信息
        /// </summary>
        public virtual string ExtraInfo { get; set; }

        /// <summary>
        /// 取得或设置：门店端文件下发路径或企业端守护进程收取路劲
        /// </summary>
        public virtual string SourceDatafileUrlType { get; set; }

        /// <summary>
        /// 取得或设置：企业端服务器取文件路径
        /// </summary>
        public virtual string SourceDatafilePath { get; set; }

        /// <summary>
        /// 取得或设置：企业端服务器取文件的版本
        /// </summary>
        public virtual DateTime? SourceDatafileVersion { get; set; }

        /// <summary>
        /// 取得或设置：远程访问的登入名
        /// </summary>
        public virtual string RemoteLoginName { get; set; }

        /// <summary>
        /// 取得或设置：远程访问的密码（密文形式存储）
        /// </summary>
        public virtual string RemoteLoginPwd { get; set; }

        /// <summary>
        /// 取得或设置：企业端服务器访问路径的方式(公共路径或局域网路径)
        /// </summary>
        public virtual int? RemoteTransMode { get; set; }

        /// <summary>
        /// 任务结果的处理方式
        /// </summary>
        public int? ResultHandleType { get; set; }

        /// <summary>
        /// 对于门店作为应用服务器时，EXCEL模版任务的模版路径
        /// </summary>
        public string ResultTemplatePath { get; set; }

        /// <summary>
        /// 生成文件存放路径类型
        /// </summary>
        public virtual string ResultSavedUrlType { get; set; }

        /// <summary>
        /// 门店作为应用服务器时，生成文件的存放路径
        /// </summary>
        public string ResultSavedPath { get; set; }

        /// <summary>
        /// 生成的文件存放协议是远程共享方式(SMB)时，SMB的用户名
        /// </summary>
        public virtual string ResultSavedRemoteLoginName { get; set; }

        /// <summary>
        /// 生成的文件存放协议是远程共享方式(SMB)时，SMB的密码
        /// </summary>
        public virtual string ResultSavedRemoteLoginPwd { get; set; }

        /// <summary>
        /// 生成的文件存放协议是远程共享方式(SMB)时，SMB的访问方式(IP方式直接读取，还是域名方式读取)
        /// </summary>
        public virtual int? ResultSavedRemoteTransMode { get; set; }

        /// <summary>
        /// Email接收者的列表
        /// </summary>
        public string ResultMailReceiver { get; set; }

        /// <summary>
        /// 操作者
        /// </summary>
        public virtual string Creator { get; set; }

        /// <summary>
        /// 操作时间（yyyy/MM/dd HH:mm:ss 格式）
        /// </summary>
        public virtual DateTime CDatetime { get; set; }

        /// <summary>
        /// 操作时区
        /// </summary>
        public virtual int CLocation { get; set; }

        /// <summary>
        /// 操作者
        /// </summary>
        public virtual string Modifier { get; set; }

        /// <summary>
        /// 操作时间（yyyy/MM/dd HH:mm:ss 格式）
        /// </summary>
        public virtual DateTime MDatetime { get; set; }

        /// <summary>
        /// 操作时区
        /// </summary>
        public virtual int? MLocation { get; set; }

        /// <summary>
        /// 传输任务具体子任务的列表
        /// </summary>
        public virtual IList<TaskTransmission> TaskTransmissions
        {
            // The null check makes the first read after setting null create a new list, and later
            // reads return that same instance.
            get
            {
                if (m_TaskTransmissions == null)
                {
                    m_TaskTransmissions = new List<TaskTransmission>();
                }

                return m_TaskTransmissions;
            }

            // Stores the caller's list instance as-is, so later changes the caller makes to that
            // list are visible through this task.
            set { m_TaskTransmissions = value; }
        }

        /// <summary>
        /// 任务对应开始执行的任务明细列表
        /// </summary>
        public virtual IList<TransExec> TransExecs
        {
            // Same null-to-empty fallback as TaskTransmissions.
            get
            {
                if (m_TransExecs == null)
                {
                    m_TransExecs = new List<TransExec>();
                }

                return m_TransExecs;
            }
            set { m_TransExecs = value; }
        }


        /// <summary>
        /// 任务对应的门店执行列表
        /// </summary>
        public virtual IList<TaskStore> TaskStores
        {
            // Same fallback. This is the list the copy constructor shares between the original and
            // the copy.
            get
            {
                if (m_TaskStores == null)
                {
                    m_TaskStores = new List<TaskStore>();
                }

                return m_TaskStores;
            }
            set { m_TaskStores = value; }
        }

        /// <summary>
        /// 任务对应开始执行的任务明细列表
        /// </summary>
        public virtual IList<TaskExec> TaskExecs
        {
            // Same null-to-empty fallback as the other child lists.
            get
            {
                if (m_TaskExecs == null)
                {
                    m_TaskExecs = new List<TaskExec>();
                }

                return m_TaskExecs;
            }
            set { m_TaskExecs = value; }
        }

        /// <summary>
        /// 基础数据导入任务的具体任务信息列表
        /// </summary>
        public virtual IList<TaskImport> TaskImports
        {
            get
            {
                if (m_TaskImports == null)
                {
                    m_TaskImports = new List<TaskImport>();
                }

                return m_TaskImports;
            }
            set { m_TaskImports = value; }
        }

        /// <summary>
        /// 基础数据导出任务的具体任务信息列表
        /// </summary>
        public virtual IList<TaskExport> TaskExports
        {
            get
            {
                if (m_TaskExports == null)
                {
                    m_TaskExports = new List<TaskExport>();
                }

                return m_TaskExports;
            }
            set { m_TaskExports = value; }
        }

        /// <summary>
        /// EXCEL模版导出任务的具体任务信息列表
        /// </summary>
        public virtual IList<TaskReport> TaskReports
        {
            get
            {
                if (m_TaskReports == null)
                {
                    m_TaskReports = new List<TaskReport>();
                }

                return m_TaskReports;
            }
            set { m_TaskReports = value; }
        }

        /// <summary>
        /// PLU标签取消清空任务的具体任务信息列表
        /// </summary>
        public virtual IList<TaskPluLabelNoCleanup> TaskPluLabelNoCleanups
        {
            get
            {
                if (m_TaskPluLabelNoCleanups == null)
                {
                    m_TaskPluLabelNoCleanups = new List<TaskPluLabelNoCleanup>();
                }

                return m_TaskPluLabelNoCleanups;
            }
            set { m_TaskPluLabelNoCleanups = value; }
        }

        /// <summary>
        /// 定制化信息任务的具体任务信息列表
        /// </summary>
        public virtual IList<TaskCustomized> TaskCustomizeds
        {
            get
            {
                if (m_TaskCustomizeds == null)
                {
                    m_TaskCustomizeds = new List<TaskCustomized>();
                }

                return m_TaskCustomizeds;
            }
            set { m_TaskCustomizeds = value; }
        }

        /// <summary>
        /// 该任务对应的任务清理明细
        /// </summary>
        public virtual IList<TaskTraceCleanup> TaskTraceCleanups
        {
            get
            {
                if (m_TaskTraceCleanups == null)
                {
                    m_TaskTraceCleanups = new List<TaskTraceCleanup>();
                }
                return m_TaskTraceCleanups;
            }
            set { m_TaskTraceCleanups = value; }
        }

        /// <summary>
        /// 业务单据导出任务的具体任务信息列表
        /// </summary>
        public virtual IList<TaskTransactionExport> TaskTransactionExports
        {
            get
            {
                if (m_TaskTransactionExports == null)
                {
                    m_TaskTransactionExports = new List<TaskTransactionExport>();
                }

                return m_TaskTransactionExports;
            }
            set { m_TaskTransactionExports = value; }
        }

        /// <summary>
        /// 秤状态检查任务的具体任务信息列表
        /// </summary>
        public virtual IList<TaskScaleStatusCheck> TaskScaleStatusChecks
        {
            get
            {
                if (m_TaskScaleStatusChecks == null)
                {
                    m_TaskScaleStatusChecks = new List<TaskScaleStatusCheck>();
                }

                return m_TaskScaleStatusChecks;
            }
            set { m_TaskScaleStatusChecks = value; }
        }

        /// <summary>
        /// Same lazy-empty pattern. Adding a TaskTransLog here does not set that log's own Task
        /// property; the back-reference has to be assigned separately.
        /// </summary>
        public virtual IList<TaskTransLog> TaskTransLogs
        {
            get
            {
                if (m_TaskTransLogs == null)
                {
                    m_TaskTransLogs = new List<TaskTransLog>();
                }

                return m_TaskTransLogs;
            }
            set { m_TaskTransLogs = value; }
        }

        /// <summary>
        /// 深度克隆对象
        /// </summary>
        /// <param name="realObject">要被克隆的对象</param>
        /// <returns>很简单的的克隆</returns>
        public Task DeepClone(Task realObject)
        {
            // The stream exists only for this call; the using block disposes it after the copy is
            // returned.
            using (Stream stream = new MemoryStream())
            {
                // BinaryFormatter walks every field, including all child lists and each child's
                // back-reference to its Task, and it writes shared references once. Cycles such as
                // Task to TaskStore to Task therefore come back as cycles in the copy. Every
                // object reached must be of a [Serializable] type, or Serialize throws
                // SerializationException.
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, realObject);
                // Serialize leaves the position at the end of the written bytes. Without
                // rewinding, Deserialize would start reading at the end and fail.
                stream.Seek(0, SeekOrigin.Begin);
                // The result is a new object graph with no links to realObject, so editing the
                // copy's lists leaves the original untouched. The method reads only its argument,
                // not this, so task.DeepClone(other) copies other.
                Task deserializeObj = (Task)formatter.Deserialize(stream);
                return deserializeObj;
            }
        }

        /// <summary>
        /// Shallow copy: value and string members are copied, but every child list is the same
        /// instance in both tasks, so adding to the copy's TaskExecs also adds to the original's.
        /// DeepClone gives independent lists.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
