/*
 * Carries an id, result codes and parse counters; every number is nullable, so a count that was
 * never set stays null, not 0.
 */
namespace Landavio.Store.Domain.Nms
{
    public class ExportReportResultBean
    {
        public string Id { get; set; }
        public int? Result { get; set; }
        public int? ResultDetail { get; set; }
        public int? parseProgress { get; set; }
        public int? totalCount { get; set; }
        public int? parseSuccessCount { get; set; }
        public int? parseFailCount { get; set; }
    }
}
