/*
 * Service contract for ReportConfig entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IReportConfigService : IService<ReportConfig, IDataFilter, string>, ISupportBatchService<ReportConfig>
    {
    }
}
