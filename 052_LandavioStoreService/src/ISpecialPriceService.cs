/*
 * Service contract for SpecialPrice entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ISpecialPriceService : IService<SpecialPrice, IDataFilter, string>, ISupportBatchService<SpecialPrice>
    {
    }
}
