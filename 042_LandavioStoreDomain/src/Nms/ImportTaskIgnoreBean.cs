/*
 * Pairs a task id with a flag saying whether it is ignored.
 */
namespace Landavio.Store.Domain.Nms
{
    public class ImportTaskIgnoreBean
    {
        public string TaskId { get; set; }

        public bool IsIgnored { get; set; }
    }
}
