/*
 * Declares data access for TaskExport. It adds deletion by task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskExportDao : IDao<TaskExport, IDataFilter, string>, ISupportBatchDao<TaskExport>
    {
        /// <summary>
        /// Deletes export rows for one task id string.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
