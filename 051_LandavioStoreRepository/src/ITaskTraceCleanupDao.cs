/*
 * Declares data access for TaskTraceCleanup. It adds deletion by task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskTraceCleanupDao : IDao<TaskTraceCleanup, IDataFilter, string>, ISupportBatchDao<TaskTraceCleanup>
    {
        /// <summary>
        /// Deletes rows tied to one task id string.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
