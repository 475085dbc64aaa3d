/*
 * Service contract for ReportScript entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IReportScriptService : IService<ReportScript, IDataFilter, string>, ISupportBatchService<ReportScript>
    {
    }
}
