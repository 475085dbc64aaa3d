/*
 * Plain status carriers for a transfer. TransStatusBean holds the overall result, its text and a
 * content type. Its scales dictionary maps a string key to a TransScaleStatusBean, which holds the
 * counts, progress, result and return codes for that key.
 */
namespace Landavio.Store.Domain.Business
{
    public class TransScaleStatusBean
    {
        public string scaleId;
        public int? totalCount;
        public int? okCount;
        public int? ngCount;
        public int? progress;
        public int? Result { get; set; }
        public int? ResultDetail { get; set; }
        public string resultText { get; set; }
        public string skErrorMessage { get; set; }
        public string skReturnCode { get; set; }
    }

    public class TransStatusBean
    {
        public string Id { get; set; }
        public string logId;
        public int? Result { get; set; }
        public int? ResultDetail { get; set; }
        public string resultText;
        public string contentType { get; set; }
        public string contentTypeText { get; set; }
        /// <summary>
        /// Starts as an empty dictionary rather than null, so callers can add entries without
        /// creating it first.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, TransScaleStatusBean> scales = new System.Collections.Generic.Dictionary<string, TransScaleStatusBean>();

    }
}
