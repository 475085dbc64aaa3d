/*
 * Service contract for TransactionCashSettleLog entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITransactionCashSettleLogService : IService<TransactionCashSettleLog, IDataFilter, string>, ISupportBatchService<TransactionCashSettleLog>
    {
    }
}
