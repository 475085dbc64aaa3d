/*
 * Service contract for PluChangeLog entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPluChangeLogService : IService<PluChangeLog, IDataFilter, string>, ISupportBatchService<PluChangeLog>
    {
    }
}
