/*
 * Declares the service contract for ImportLog with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IImportLogService : IService<ImportLog, IDataFilter, string>, ISupportBatchService<ImportLog>
    {
    }
}
