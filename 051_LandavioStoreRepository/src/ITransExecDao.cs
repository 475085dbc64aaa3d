/*
 * Declares the data-access contract for TransExec with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITransExecDao : IDao<TransExec, IDataFilter, string>, ISupportBatchDao<TransExec>
    {
    }
}
