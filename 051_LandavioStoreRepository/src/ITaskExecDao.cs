/*
 * Declares data access for TaskExec. It adds a schedule update driven by a Task.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskExecDao : IDao<TaskExec, IDataFilter, string>, ISupportBatchDao<TaskExec>
    {
        /// <summary>
        /// Takes the Task as input, not a TaskExec.
        /// </summary>
        void UpdateSchedule(Task task);
    }
}
