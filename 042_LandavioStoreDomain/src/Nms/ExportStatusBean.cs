/*
 * Carries export status as nullable result codes, progress values and counts, plus a list of
 * ImportWriteStatusBean entries that starts empty.
 */
using System.Collections.Generic;

namespace Landavio.Store.Domain.Nms
{
    public class ExportStatusBean
    {
        private IList<ImportWriteStatusBean> m_ImportWriteStatusBean = new List<ImportWriteStatusBean>();
        public string Id { get; set; }
        public int? Result { get; set; }
        public int? ResultDetail { get; set; }
        public int? splitProgress { get; set; }
        public int? parseProgress { get; set; }
        public int? totalCount { get; set; }
        /// <summary>
        /// parseSuccessCount is long? while the other counts are int?.
        /// </summary>
        public long? parseSuccessCount { get; set; }
        public int? parseFailCount { get; set; }

        /// <summary>
        /// The getter returns the backing list as is, so after a null is assigned it returns null,
        /// unlike CommonFilter.FieldList.
        /// </summary>
        public IList<ImportWriteStatusBean> parseResultList
        {
            get { return m_ImportWriteStatusBean; }
            set { m_ImportWriteStatusBean = value; }
        }
    }
}
