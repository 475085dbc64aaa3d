/*
 * Service contract for TaskImport entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskImportService : IService<TaskImport, IDataFilter, string>, ISupportBatchService<TaskImport>
    {
    }
}
