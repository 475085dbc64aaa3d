/*
 * Declares the data-access contract for TransactionAbnormalLog with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITransactionAbnormalLogDao : IDao<TransactionAbnormalLog, IDataFilter, string>, ISupportBatchDao<TransactionAbnormalLog>
    {
    }
}
