/*
 * Declares data access for TaskImport. It adds deletion by task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskImportDao : IDao<TaskImport, IDataFilter, string>, ISupportBatchDao<TaskImport>
    {
        /// <summary>
        /// Deletes import rows tied to one task id.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
