using Landavio.Store.Domain.Entity;
using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// ReportExport data transfer object.
    /// </summary>
    public class ReportExportDto
    {
        /// <summary>
        /// Id.
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// The getter recreates the list when a null has been assigned, so readers never see null.
        /// </summary>
        private IList<ReportConfig> m_ReportConfigs = new List<ReportConfig>();

        /// <summary>
        /// The report configs.
        /// </summary>
        /// <value>
        /// The report configs.
        /// </value>
        public virtual IList<ReportConfig> ReportConfigs
        {
            get
            {
                // Assigning null does not stick: the next read swaps in a new empty list.
                if (m_ReportConfigs == null)
                {
                    m_ReportConfigs = new List<ReportConfig>();
                }
                return m_ReportConfigs;
            }
            set
            {
                m_ReportConfigs = value;
            }
        }

        /// <summary>
        /// DestDatafilePath.
        /// </summary>
        public virtual string DestDatafilePath { get; set; }

        /// <summary>
        /// ScriptType.
        /// </summary>
        public virtual string ScriptType { get; set; }

        /// <summary>
        /// ScriptName.
        /// </summary>
        public virtual string ScriptName { get; set; }

        /// <summary>
        /// FieldNames.
        /// </summary>
        public virtual string FieldNames { get; set; }

        private IList<ReportFilter> m_ReportFilters = new List<ReportFilter>();

        /// <summary>
        /// The report filters.
        /// </summary>
        /// <value>
        /// The report filters.
        /// </value>
        public virtual IList<ReportFilter> ReportFilters
        {
            get
            {
                // Same null-to-empty rule as ReportConfigs.
                if (m_ReportFilters == null)
                {
                    m_ReportFilters = new List<ReportFilter>();
                }
                return m_ReportFilters;
            }
            set
            {
                m_ReportFilters = value;
            }
        }

        /// <summary>
        /// FilterType.
        /// </summary>
        public virtual int? FilterType { get; set; }

        /// <summary>
        /// StartTime.
        /// </summary>
        public virtual DateTime? StartTime { get; set; }
        /// <summary>
        /// EndTime.
        /// </summary>
        public virtual DateTime? EndTime { get; set; }
        /// <summary>
        /// ScriptTimeType.
        /// </summary>
        public virtual int? ScriptTimeType { get; set; }
    }
}
