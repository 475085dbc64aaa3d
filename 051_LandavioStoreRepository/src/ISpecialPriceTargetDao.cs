/*
 * Declares data access for SpecialPriceTarget. It adds deletion by the parent special price id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ISpecialPriceTargetDao : IDao<SpecialPriceTarget, IDataFilter, string>, ISupportBatchDao<SpecialPriceTarget>
    {
        /// <summary>
        /// Deletes targets by special price id instead of by entity.
        /// </summary>
        void DeleteBySpecialPrice(string specialPriceId);
    }
}
