/*
 * Service contract for TransactionAbnormalLog entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITransactionAbnormalLogService : IService<TransactionAbnormalLog, IDataFilter, string>, ISupportBatchService<TransactionAbnormalLog>
    {
    }
}
