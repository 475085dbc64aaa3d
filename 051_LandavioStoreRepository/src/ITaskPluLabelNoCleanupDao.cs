/*
 * Declares data access for TaskPluLabelNoCleanup. It adds deletion keyed by the owning task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskPluLabelNoCleanupDao : IDao<TaskPluLabelNoCleanup, IDataFilter, string>, ISupportBatchDao<TaskPluLabelNoCleanup>
    {
        /// <summary>
        /// Deletes by task id and returns nothing.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
