/*
 * Service contract for TaskCustomized entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskCustomizedService : IService<TaskCustomized, IDataFilter, string>, ISupportBatchService<TaskCustomized>
    {
    }
}
