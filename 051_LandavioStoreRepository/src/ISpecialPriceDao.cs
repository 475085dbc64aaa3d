/*
 * Declares the data-access contract for SpecialPrice with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ISpecialPriceDao : IDao<SpecialPrice, IDataFilter, string>, ISupportBatchDao<SpecialPrice>
    {
    }
}
