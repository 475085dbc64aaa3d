/*
 * Declares the data-access contract for TraceLotChain with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITraceLotChainDao : IDao<TraceLotChain, IDataFilter, string>, ISupportBatchDao<TraceLotChain>
    {
    }
}
