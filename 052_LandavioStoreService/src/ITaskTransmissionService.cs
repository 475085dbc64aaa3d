/*
 * Service contract for TaskTransmission entities that adds a lookup by task id and a Create from a
 * Task and a TaskTransmission.
 */
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskTransmissionService : IService<TaskTransmission, IDataFilter, string>, ISupportBatchService<TaskTransmission>
    {
        /// <summary>
        /// This Create returns a TaskHeader, unlike the inherited Create, which returns the key.
        /// </summary>
        TaskHeader Create(Task task, TaskTransmission taskTrans);
        TaskTransmission FindByTaskId(string taskId);
    }
}
