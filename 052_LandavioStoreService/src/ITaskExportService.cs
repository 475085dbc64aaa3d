/*
 * Service contract for TaskExport entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskExportService : IService<TaskExport, IDataFilter, string>, ISupportBatchService<TaskExport>
    {
    }
}
