/*
 * Declares data access for TaskTransmission. It adds a single-row lookup and a delete, both keyed
 * by task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskTransmissionDao : IDao<TaskTransmission, IDataFilter, string>, ISupportBatchDao<TaskTransmission>
    {
        /// <summary>
        /// Returns one TaskTransmission, not a list, for a task id.
        /// </summary>
        TaskTransmission FindByTaskId(string taskId);
        /// <summary>
        /// Deletes by the same task id that the lookup uses.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
