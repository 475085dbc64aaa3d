/*
 * Service contract for TaskTraceCleanup entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskTraceCleanupService : IService<TaskTraceCleanup, IDataFilter, string>, ISupportBatchService<TaskTraceCleanup>
    {
    }
}
