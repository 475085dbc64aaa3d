/*
 * Service contract for PublicTrace entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPublicTraceService : IService<PublicTrace, IDataFilter, string>, ISupportBatchService<PublicTrace>
    {
    }
}
