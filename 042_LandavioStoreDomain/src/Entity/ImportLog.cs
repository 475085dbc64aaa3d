/*
 * Holds one import run's log record: who ran it and from where, parse and write counts, start and
 * end times, result codes and its detail rows. It also offers read-only text properties derived
 * from the stored codes and the elapsed time. These derived properties are computed on each read
 * and keep no state of their own.
 */
using System.Collections.Generic;
using Landavio.Store.Common;
using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 导入日志
    /// </summary>
    public class ImportLog
    {
        #region Properties

        public virtual string Id { get; set; }

        private string storeNo = string.Empty;
        /// <summary>
        /// 所属门店标识
        /// </summary>
        public virtual string StoreNo
        {
            get
            {
                return storeNo;
            }
            set
            {
                // Null and empty input both store an empty string, so StoreNo never returns null.
                if (!string.IsNullOrEmpty(value))
                {
                    storeNo = value;
                    return;
                }
                storeNo = string.Empty;
            }
        }

        /// <summary>
        /// 导入类型：StorInfo , ItemInfo
        /// </summary>
        public virtual string ContentType { get; set; }

        /// <summary>
        /// 操作人标识
        /// </summary>
        public virtual string Operator { get; set; }

        /// <summary>
        /// 本地Ip
        /// </summary>
        public virtual string ClientIp { get; set; }

        /// <summary>
        /// 是否人工导入(0、定时导入 1、人工导入)
        /// </summary>
        public virtual short IsManual { get; set; }

        /// <summary>
        /// 是否合并导入日志(0、只导入汇总日志 1、含详细日志)
        /// </summary>
        public virtual short IsDetailed { get; set; }
        /// <summary>
        /// 是否从ArchOne导入
        /// </summary>
        public virtual string ImportSource { get; set; }
        /// <summary>
        /// 解析成功记录总条数
        /// </summary>
        public virtual int? TotalCount { get; set; }

        /// <summary>
        /// 解析成功总条数
        /// </summary>
        public virtual int? ParseSuccessCount { get; set; }

        /// <summary>
        /// 解析失败总条数
        /// </summary>
        public virtual int? ParseFailCount { get; set; }

        /// <summary>
        /// 写入成功总条数
        /// </summary>
        public virtual int? WriteSuccessCount { get; set; }

        /// <summary>
        /// Counts deletions separately from WriteSuccessCount.
        /// </summary>
        public virtual int? WriteDeleteSuccessCount { get; set; }

        /// <summary>
        /// 写入失败总条数
        /// </summary>
        public virtual int? WriteFailCount { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime BDatetime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime EDatetime { get; set; }

        /// <summary>
        /// 导入结果
        /// </summary>
        public virtual int Result { get; set; }

        /// <summary>
        /// 导入结果详情
        /// </summary>
        public virtual int? ResultDetail { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 同步状态（0、非合并，1、合并待同步，2、已同步）
        /// </summary>
        public virtual short SyncStatus { get; set; }

        /// <summary>
        /// 用时
        /// </summary>
        public virtual int Elapsed { get; set; }
        /// <summary>
        /// Formats Elapsed, taken as milliseconds, as HH:mm:ss.fff text.
        /// </summary>
        public virtual string Elapsed_
        {
            get
            {
                DateTime dateTimeNow = System.DateTime.Now;
                // The format string has no date or day-part specifiers, so it yields text shaped
                // like 00:00:00.000, which Parse reads as midnight of the current day. Adding
                // Elapsed to that midnight gives a clock time equal to the duration, so Elapsed
                // 3723004 gives 01:02:03.004. Only the time of day is printed, so 86400000 ms or
                // more wraps back to 00:00:00.000.
                DateTime dateTime = DateTime.Parse(dateTimeNow.ToString("00:00:00.000"));
                return dateTime.AddMilliseconds(Elapsed).ToString("HH:mm:ss.fff");
            }
        }

        public virtual Task Task { get; set; }

        public virtual TaskExec TaskExec { get; set; }

        public virtual TaskImport TaskImport { get; set; }

        private IList<ImportLogDetail> m_ImportLogDetails = new List<ImportLogDetail>();
        public virtual IList<ImportLogDetail> ImportLogDetails
        {
            get
            {
                // A null assigned through the setter is replaced by a new empty list on the next
                // read, so callers can add details without a null check.
                if (m_ImportLogDetails == null)
                {
                    m_ImportLogDetails = new List<ImportLogDetail>();
                }
                return m_ImportLogDetails;
            }
            set
            {
                m_ImportLogDetails = value;
            }
        }

        #endregion

        public virtual string ImportSource_
        {
            get
            {
                string b = "";
                // Passes the stored ImportSource string unchanged, together with an
                // ImportSourceTypeEnum value cast from 0, to EnumOperator.GetSingleResEnum.
                b = EnumOperator.GetSingleResEnum((ImportSourceTypeEnum)0, ImportSource);
                return b;
            }
        }
        public virtual string Result_
        {
            get
            {
                string b = "";
                // Result is cast to TaskResultEnum and turned into its member name; a number with
                // no matching member becomes its digits, as Enum.ToString does.
                b = EnumOperator.GetSingleResEnum((TaskResultEnum)1, ((TaskResultEnum)Result).ToString());
                return b;
            }
        }

        public virtual string ResultDetail_
        {
            get
            {
                // A null ResultDetail yields an empty string without calling EnumOperator.
                if (ResultDetail != null)
                {
                    return EnumOperator.GetSingleResEnum((TaskResultDetailEnum)(-3), ((TaskResultDetailEnum)ResultDetail).ToString());
                }
                return "";
            }
        }

    }
}
