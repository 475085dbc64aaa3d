/*
 * Service contract for TraceLotChain entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITraceLotChainService : IService<TraceLotChain, IDataFilter, string>, ISupportBatchService<TraceLotChain>
    {
    }
}
