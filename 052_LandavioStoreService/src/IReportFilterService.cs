/*
 * Service contract for ReportFilter entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IReportFilterService : IService<ReportFilter, IDataFilter, string>, ISupportBatchService<ReportFilter>
    {
    }
}
