/*
 * Service contract for TaskExec entities; UpdateSchedule takes the Task entity, not a
 * System.Threading Task.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskExecService : IService<TaskExec, IDataFilter, string>, ISupportBatchService<TaskExec>
    {
        void UpdateSchedule(Task task);
    }
}
