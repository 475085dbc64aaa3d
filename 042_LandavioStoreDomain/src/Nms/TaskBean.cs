using System;
using System.Collections;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Nms
{
    /// <summary>
    /// Result of an operation on paths; the dictionary is a public field created empty and keyed by
    /// long.
    /// </summary>
    public class MotaPathsOperateBean
    {
        public int? Result { get; set; }

        public string ResultText { get; set; }


        /// <summary>
        /// Public field rather than property, so it can be reassigned, including to null.
        /// </summary>
        public IDictionary<long, string> paths = new Dictionary<long, string>();

    }

    /// <summary>
    /// Task definition and schedule; most scalars are nullable, so an unset schedule value reads as
    /// null, not a default.
    /// </summary>
    public class TaskBean
    {
        /// <summary>
        /// 任务标识
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 任务编号
        /// </summary>
        public int? TaskNo { get; set; }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string TaskName { get; set; }

        /// <summary>
        /// 任务类型
        /// 导入、导出、备份、格式化、其他
        /// 导入及导出任务，需要关联数据交接记录
        /// 导出任务和备份任务，需要关联数据导出记录
        /// 
        /// 导入/导出：归档交接记录、临时导入记录、临时导出记录
        /// 
        /// 归档临时都是导入/导出
        /// 
        /// Import / Export / Backup / Dump / Other
        /// </summary>
        public string TaskType { get; set; }

        /// <summary>
        /// 触发方式
        /// 手动触发、定时触发
        /// Manual / Timed
        /// </summary>
        public int? TriggerType { get; set; }

        /// <summary>
        /// 调度执行方式
        /// FIXED_TIME / REPEATED_INTERVAL / DAILY / WEEKLY / MONTHLY
        /// 在指定时间执行/按间隔时间重复执行/每天/每周/每月
        /// </summary>
        public int? ExecMode { get; set; }

        /// <summary>
        /// 指定时间执行的日期时间 "2012-11-05 00:00:00"
        /// </summary>
        public DateTime? FixedDatetime { get; set; }

        /// <summary>
        /// 间隔时间重复执行的开始时间 "2012-11-05 00:00:00"
        /// </summary>
        public DateTime? RepeatedStart { get; set; }

        /// <summary>
        /// 间隔时间重复执行的结束时间 "2012-11-05 00:00:00"
        /// </summary>
        public DateTime? RepeatedEnd { get; set; }

        /// <summary>
        /// 间隔时间重复执行的间隔时间数值
        /// </summary>
        public int? RepeatedInterval { get; set; }

        /// <summary>
        /// 间隔时间重复执行的间隔时间类型(1、小时    2、分钟    3、天    4、月    5、年)
        /// </summary>
        public int? RepeatedIntervalType { get; set; }

        /// <summary>
        /// 时间单元，默认为小时
        /// ScheduleIntervalUnit Interval in Minute/Hour/Day/Week/Month/Year
        /// </summary>
        public string IntervalUnit { get; set; }

        /// <summary>
        /// 间隔时间执行每天
        /// </summary>
        public int? EveryDays { get; set; }

        /// <summary>
        /// 每周
        /// </summary>
        public string DaysOfWeek { get; set; }

        /// <summary>
        /// 每月 的月份
        /// </summary>
        public string Months { get; set; }

        /// <summary>
        /// 每月类型，每月中的某几天（每月 minDate,maxDate）或者每月某些周属性的几天。（每月 first fri）
        /// </summary>
        public int? MonthsDateType { get; set; }

        /// <summary>
        /// 每月中的某几天（每月 minDate,maxDate）
        /// </summary>
        public string DaysOfMonth { get; set; }

        /// <summary>
        /// 选择 每月 first fri 执行，表示每月第几周的属性，存储为数字，1 2 3 4
        /// </summary>
        public string WeekdaysIndexOfMonth { get; set; }

        /// <summary>
        /// 每月的几天（如 每月 first fri）
        /// </summary>
        public string WeekdaysOfMonth { get; set; }

        /// <summary>
        /// 计划任务起始时间
        /// 间隔执行起始有效期
        /// InitDate, StartDate, BeginDate, ActiveDate, AutoStartDate
        /// </summary>
        public DateTime? ScheduleStartDate { get; set; }

        /// <summary>
        /// 计划任务结束时间
        /// 间隔执行结束有效期
        /// EndDate, StopDate, FinishDate, AutoStopDate
        /// </summary>
        public DateTime? ScheduleEndDate { get; set; }

        /// <summary>
        /// 数据版本、任务版本。
        /// 数据版本指：数据文件；保留数据；匹配数据。
        /// 任务版本指：任务文件。
        ///
        /// 简言之：任务版本与数据版本基本一致；
        /// 任务版本配置定时执行时间，源数据版本供任务取数据来源。
        /// 
        /// 任务版本改动时，会触发重新执行任务。如果正在执行，会终止当前任务，重新执行。
        /// 
        /// -------------------------------------------------------
        /// 每次任务执行，不再改动MDatetime。
        /// </summary>
        public DateTime? MDatetime { get; set; }

        /// <summary>
        /// 导入源地址类型
        /// MOTA_IFS/REMOTE_IFS/MOTA_SVR/REMOTE_SVR
        /// </summary>
        public string SourceDatafileUrlType { get; set; }

        /// <summary>
        /// 文件路径或者是ftp路径
        /// </summary>
        public string SourceDatafilePath { get; set; }

        /// <summary>
        /// 数据文件升级时间
        /// </summary>
        public DateTime? SourceDatafileVersion { get; set; }

        /// <summary>
        /// 远程FTP下载，服务器登录用户名
        /// </summary>
        public string RemoteLoginName { get; set; }

        /// <summary>
        /// 远程FTP下载，服务器登录用户密码
        /// </summary>
        public string RemoteLoginPwd { get; set; }

        /// <summary>
        /// FTP连接方式，(1:主动 2:被动)
        /// </summary>
        public int? RemoteTransMode { get; set; }

        /// <summary>
        /// Virtual, unlike the other members of this class.
        /// </summary>
        public virtual string Creator { get; set; }
    }
}
