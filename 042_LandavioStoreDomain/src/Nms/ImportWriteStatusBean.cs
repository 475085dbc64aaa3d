/*
 * Reports one import type's write outcome: result codes and success, deletion and failure counts.
 */
namespace Landavio.Store.Domain.Nms
{
    public class ImportWriteStatusBean
    {
        /// <summary>
        /// ImportType of: StorInfo、ItemInfo
        /// </summary>
        public string ImportType { get; set; }

        public int? Result { get; set; }

        public int? ResultDetail { get; set; }

        public int? WriteSuccessCount { get; set; }

        /// <summary>
        /// Deletions are counted apart from WriteSuccessCount.
        /// </summary>
        public int? WriteDeleteSuccessCount { get; set; }
        
        public int? WriteFailCount { get; set; }
    }
}
