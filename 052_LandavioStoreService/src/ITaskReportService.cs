/*
 * Service contract for TaskReport entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskReportService : IService<TaskReport, IDataFilter, string>, ISupportBatchService<TaskReport>
    {
    }
}
