/*
 * Pairs a file path and operation type with nullable result codes that stay null until set.
 */
namespace Landavio.Store.Domain.Nms
{
    public class DatabaseOperateBean
    {
        public string FilePath { get; set; }
        public string OperateType { get; set; }
        public int? Result { get; set; }
        public int? ResultDetail { get; set; }
    }
}
