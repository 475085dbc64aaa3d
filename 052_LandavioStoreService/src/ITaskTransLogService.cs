/*
 * Service contract for TaskTransLog entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskTransLogService : IService<TaskTransLog, IDataFilter, string>, ISupportBatchService<TaskTransLog>
    {
    }
}
