/*
 * Service contract for TaskPluLabelNoCleanup entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskPluLabelNoCleanupService : IService<TaskPluLabelNoCleanup, IDataFilter, string>, ISupportBatchService<TaskPluLabelNoCleanup>
    {
    }
}
