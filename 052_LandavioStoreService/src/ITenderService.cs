/*
 * Service contract for Tender entities with inherited operations only.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITenderService : IService<Tender, IDataFilter, string>, ISupportBatchService<Tender>
    {
    }
}
