/*
 * Declares data access for TaskScaleStatusCheck. It adds deletion by the owning task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskScaleStatusCheckDao : IDao<TaskScaleStatusCheck, IDataFilter, string>, ISupportBatchDao<TaskScaleStatusCheck>
    {
        /// <summary>
        /// Deletes by task id, with the same signature as the sibling task DAOs.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
