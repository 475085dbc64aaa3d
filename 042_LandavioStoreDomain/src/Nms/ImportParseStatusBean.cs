/*
 * Describes one import parse result: a code, nullable row and column numbers, a field name and the
 * line data.
 */
namespace Landavio.Store.Domain.Nms
{
    public class ImportParseStatusBean
    {
        public string ParseCode { get; set; }
        public int? RowNumber { get; set; }
        public int? ColumnNumber { get; set; }
        public string FieldName { get; set; }
        public string LineData { get; set; }
    }
}
