/*
 * Declares the service contract for Discount with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IDiscountService : IService<Discount, IDataFilter, string>, ISupportBatchService<Discount>
    {
    }
}
