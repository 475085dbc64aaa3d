/*
 * Describes a saved report scheme: its type, its name, a field and sort list, a filter mode, a
 * time window and two child collections of report configs and report filters. Each collection
 * starts empty and is replaced by a new empty list when it is read after being set to null.
 * ToString returns the scheme name.
 */
#region
using System;
using System.Collections.Generic;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 报表方案
    /// </summary>
    [Serializable]
    public class ReportScript
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 方案类型(LanResReportType)
        /// </summary>
        public virtual string ScriptType { get; set; }
        /// <summary>
        /// 方案名
        /// </summary>
        public virtual string ScriptName { get; set; }
        /// <summary>
        /// 报表字段名(字段名,排序方式) 字段名:店铺,秤编号,产品编码........ 排序方式:asc-升序,desc-降序
        /// </summary>
        public virtual string FieldNames { get; set; }
        /// <summary>
        /// 过滤情况(0:不排除(结果集过滤) 1:排除)
        /// </summary>
        public virtual int? FilterType { get; set; }
        /// <summary>
        /// 数据时间起始
        /// </summary>
        public virtual DateTime? StartTime { get; set; }
        /// <summary>
        /// 数据时间终止
        /// </summary>
        public virtual DateTime? EndTime { get; set; }
        /// <summary>
        /// 数据时间类型(0: 按交易时间 1: 按最近7天 2: 按最近30天)
        /// </summary>
        public virtual int? ScriptTimeType { get; set; }
        /// <summary>
        /// 报表配置
        /// </summary>
        private IList<ReportConfig> m_ReportConfigs = new List<ReportConfig>();
        public virtual IList<ReportConfig> ReportConfigs
        {
            get
            {
                // A null stored through the setter is repaired on the next read, so callers can
                // iterate or add without a null check.
                if (m_ReportConfigs == null)
                    m_ReportConfigs = new List<ReportConfig>();
                return m_ReportConfigs;
            }
            set { m_ReportConfigs = value; }
        }

        /// <summary>
        /// 报表过滤
        /// </summary>
        private IList<ReportFilter> m_ReportFilters = new List<ReportFilter>();
        public virtual IList<ReportFilter> ReportFilters
        {
            get
            {
                // This applies the same null repair as ReportConfigs.
                if (m_ReportFilters == null)
                    m_ReportFilters = new List<ReportFilter>();
                return m_ReportFilters;
            }
            set { m_ReportFilters = value; }
        }

        public override string ToString()
        {
            // Returns ScriptName unchanged, so a scheme with no name gives null.
            return ScriptName;
        }
    }
}
