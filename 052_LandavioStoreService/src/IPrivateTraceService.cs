/*
 * Service contract for PrivateTrace entities, combining the generic service with batch support.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPrivateTraceService : IService<PrivateTrace, IDataFilter, string>, ISupportBatchService<PrivateTrace>
    {
    }
}
