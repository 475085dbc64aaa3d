/*
 * Service contract for Zone entities with inherited operations only.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IZoneService : IService<Zone, IDataFilter, string>, ISupportBatchService<Zone>
    {
    }
}
