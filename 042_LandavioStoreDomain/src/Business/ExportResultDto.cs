/*
 * Carries the progress and outcome of an export or parse run. It holds nullable result codes,
 * split and parse percentages, row counts, and the per-row write results collected in
 * ParseResultList.
 */
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// 导出结果
    /// </summary>
    public class ExportResultDto
    {
        public ExportResultDto()
        {
        }

        public int? Result { get; set; }

        public int? ResultDetail { get; set; }

        public int SplitPercent { get; set; }
        public int ParsePercent { get; set; }

        public int TotalCount { get; set; }

        public int ParseSuccessCount { get; set; }

        public int ParseFailCount { get; set; }

        public IList<ImportWriteResultDto> ParseResultList
        {
            get
            {
                return parseResultList;
            }
            set
            {
                parseResultList = value;
            }
        }

        /// <summary>
        /// Starts as an empty list so rows can be added without a null check first. The
        /// ParseResultList setter replaces it with whatever is assigned, null included.
        /// </summary>
        private IList<ImportWriteResultDto> parseResultList = new List<ImportWriteResultDto>();
    }
}
