/*
 * Service contract for Promotion entities, combining the generic service with batch support.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPromotionService : IService<Promotion, IDataFilter, string>, ISupportBatchService<Promotion>
    {
    }
}
