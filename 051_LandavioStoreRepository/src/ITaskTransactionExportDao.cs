/*
 * Declares data access for TaskTransactionExport. It adds deletion by the owning task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskTransactionExportDao : IDao<TaskTransactionExport, IDataFilter, string>, ISupportBatchDao<TaskTransactionExport>
    {
        /// <summary>
        /// Deletes by task id and returns void.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
