using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// SubTaskDto.
    /// </summary>
    public class SubTaskDto
    {
        /// <summary>
        /// id.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// SubTaskIndex.
        /// </summary>
        public int SubTaskIndex { get; set; }

        /// <summary>
        ///TaskType.
        /// </summary>
        public string TaskType { get; set; }
    }
}
