/*
 * Carries an import's progress and outcome: result codes, parse and write progress, record counts,
 * and per-item parse and write status lists.
 */
using System.Collections;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Nms
{
    public class ImportStatusBean
    {
        public string Id { get; set; }

        /// <summary>
        /// Every number in this class is nullable, so a status may leave any of them unset.
        /// </summary>
        public int? Result { get; set; }

        public int? ResultDetail { get; set; }

        public int? parseProgress { get; set; }

        public int? writeProgress { get; set; }

        public int? totalCount { get; set; }

        public int? parseSuccessCount { get; set; }

        public int? parseFailCount { get; set; }

        public int? writeSuccessCount { get; set; }

        public int? writeDeleteSuccessCount { get; set; }

        public int? writeFailCount { get; set; }

        /// <summary>
        /// 记录解析日志、写入日志的列表节点(每个）。
        /// </summary>
        private IList<ImportParseStatusBean> m_ImportParseStatusBean = new List<ImportParseStatusBean>();
        /// <summary>
        /// Starts as an empty list; only assigning null through the setter can make it null.
        /// </summary>
        public IList<ImportParseStatusBean> parseStatusList
        {
            get { return m_ImportParseStatusBean; }
            set { m_ImportParseStatusBean = value; }
        }

        /// <summary>
        /// 记录写入日志的列表节点(每个）。
        /// </summary>
        private IList<ImportWriteStatusBean> m_ImportWriteStatusBean = new List<ImportWriteStatusBean>();
        /// <summary>
        /// Initialized the same way as parseStatusList, so it can be added to right after
        /// construction.
        /// </summary>
        public IList<ImportWriteStatusBean> writeStatusList
        {
            get { return m_ImportWriteStatusBean; }
            set { m_ImportWriteStatusBean = value; }
        }
    }
}
