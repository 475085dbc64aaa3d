/*
 * Records one run of a transmission task: which stores it targeted, its timing, counts, result
 * codes and retry count. It links to the owning Task, TaskExec and TransExec, and it holds a list
 * of detail rows. Properties ending in an underscore are read-only display helpers. Elapsed_
 * formats the millisecond duration as a clock time. TransType_, Result_ and ResultDetail_ turn the
 * stored integer codes into enum member names and pass them to EnumOperator.GetSingleResEnum for
 * the text shown.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class TaskTransLog
    {
        /// <summary>
        /// 任务执行日志的id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 任务被下发库存的几号店（0：全部，几号店）
        /// </summary>
        public virtual string Stores { get; set; }

        /// <summary>
        /// 取得或设置：数据下发任务的下发数据的编号，方便对应具体下发的内容
        /// </summary>
        public virtual int FolderNo { get; set; }

        /// <summary>
        /// 取得或设置：操作员
        /// </summary>
        public virtual string Operator { get; set; }

        /// <summary>
        /// 执行的时间（ms）
        /// </summary>
        public virtual int Elapsed { get; set; }

        /// <summary>
        /// 执行的时间（ms）
        /// </summary>
        public virtual string Elapsed_
        {
            get
            {
                // Only the time-of-day part of the value built here is used. The date part, today,
                // is ignored in the output.
                DateTime date = DateTime.Now;
                // The format string contains no date or time specifiers, so ToString yields a
                // literal midnight time, which Parse turns into today at 00:00:00.000.
                DateTime time = DateTime.Parse(date.ToString("00:00:00.000"));
                // Example: Elapsed = 3,723,004 ms gives 01:02:03.004. HH wraps after a day, so
                // 90,000,000 ms (25 hours) shows 01:00:00.000.
                return time.AddMilliseconds(this.Elapsed).ToString("HH:mm:ss.fff");
            }
        }

        /// <summary>
        /// 传输方式
        /// </summary>
        public virtual int TransType { get; set; }

        /// <summary>
        /// 取得或设置：数据条数
        /// </summary>
        public virtual int DataCount { get; set; }

        /// <summary>
        /// 取得或设置：下发秤数量
        /// </summary>
        public virtual int ScaleCount { get; set; }

        /// <summary>
        /// 是否删除下发文件（自动删除）
        /// </summary>
        public virtual short IsClear { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        /// <remarks></remarks>
        public virtual DateTime BDatetime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime EDatetime { get; set; }

        /// <summary>
        /// 区分成功失败的字段，门店端使用
        /// </summary>
        public virtual int Result { get; set; }

        /// <summary>
        /// 单门店下发任务专用标记,如果此字段为0，则门店可获取此任务信息，如果为1，则本门店任务执行完毕，
        /// 程序将自动修改同步状态，至此门店不会再获取这条任务信息
        /// </summary>
        public virtual short SyncStatus { get; set; }

        /// <summary>
        /// Progress反馈优化-结果细节分类
        /// </summary>
        public virtual int? ResultDetail { get; set; }

        /// <summary>
        /// 重试，相关策略参考TaskExec中的相应策略
        /// </summary>
        public virtual int RetryCount { get; set; }

        /// <summary>
        /// 类型，分2组序列组，下发T钮值1开头的，回收值用2开头的
        /// </summary>
        public virtual string ContentType { get; set; }

        /// <summary>
        /// 是否按部门传输
        /// </summary>
        public virtual short? IsByDept { get; set; }

        /// <summary>
        /// 是否按类别传输
        /// </summary>
        public virtual short? IsByCategory { get; set; }

        /// <summary>
        /// 任务对象
        /// </summary>
        public virtual Task Task { get; set; }

        /// <summary>
        /// 任务明细对象
        /// </summary>
        public virtual TaskExec TaskExec { get; set; }

        /// <summary>
        /// 任务明录对象
        /// </summary>
        public virtual TransExec TransExec { get; set; }

        /// <summary>
        /// Same null-to-empty fallback as Task's child lists, so the getter never returns null.
        /// </summary>
        private IList<TaskTransLogDetail> m_TaskTransLogDetails = new List<TaskTransLogDetail>();

        public virtual IList<TaskTransLogDetail> TaskTransLogDetails
        {
            get
            {
                if (m_TaskTransLogDetails == null)
                {
                    m_TaskTransLogDetails = new List<TaskTransLogDetail>();
                }

                return m_TaskTransLogDetails;
            }

            set { m_TaskTransLogDetails = value; }
        }

        /// <summary>
        /// 取得或设置：传输方式中文显示
        /// </summary>
        public virtual string TransType_
        {
            get
            {
                string strValue = "";
                // Casting an int with no matching TransmissionTypeEnum member still succeeds.
                // ToString then gives the number's digits, such as "99", as the name passed on,
                // with Send as the first argument.
                strValue = EnumOperator.GetSingleResEnum<TransmissionTypeEnum>(TransmissionTypeEnum.Send,
                                                                               ((TransmissionTypeEnum)this.TransType).ToString());
                return strValue;
            }
        }

        /// <summary>
        /// 取得或设置：任务执行结果
        /// </summary>
        public virtual string Result_
        {
            get
            {
                string strValue = "";

                // Works the same way as TransType_, casting Result to TaskResultEnum and passing
                // Successful as the first argument.
                strValue = EnumOperator.GetSingleResEnum<TaskResultEnum>(TaskResultEnum.Successful,
                                                                         ((TaskResultEnum)this.Result).ToString());

                return strValue;
            }
        }

        /// <summary>
        /// 取得或设置：任务执行结果细节
        /// </summary>
        public virtual string ResultDetail_
        {
            get
            {
                // A null ResultDetail returns an empty string without calling EnumOperator. A
                // value is cast to TaskResultDetailEnum, with UnknownError as the first argument.
                if (this.ResultDetail.HasValue)
                {
                    return EnumOperator.GetSingleResEnum<TaskResultDetailEnum>(
                        TaskResultDetailEnum.UnknownError,
                        ((TaskResultDetailEnum)this.ResultDetail).ToString());
                }

                return "";
            }
        }
    }
}
