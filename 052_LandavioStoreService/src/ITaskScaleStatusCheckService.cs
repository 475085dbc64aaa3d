/*
 * Service contract for TaskScaleStatusCheck entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskScaleStatusCheckService : IService<TaskScaleStatusCheck, IDataFilter, string>, ISupportBatchService<TaskScaleStatusCheck>
    {
    }
}
