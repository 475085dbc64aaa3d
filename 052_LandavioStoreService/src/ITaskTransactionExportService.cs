/*
 * Service contract for TaskTransactionExport entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskTransactionExportService : IService<TaskTransactionExport, IDataFilter, string>, ISupportBatchService<TaskTransactionExport>
    {
    }
}
