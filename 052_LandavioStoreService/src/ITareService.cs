/*
 * Service contract for Tare entities with inherited operations only.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITareService : IService<Tare, IDataFilter, string>, ISupportBatchService<Tare>
    {
    }
}
