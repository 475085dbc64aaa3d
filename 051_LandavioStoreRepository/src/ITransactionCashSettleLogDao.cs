/*
 * Declares the data-access contract for TransactionCashSettleLog with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITransactionCashSettleLogDao : IDao<TransactionCashSettleLog, IDataFilter, string>, ISupportBatchDao<TransactionCashSettleLog>
    {
    }
}
