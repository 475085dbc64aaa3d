/*
 * Declares data access for PromotionDatetime. It adds a delete method scoped to a promotion id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPromotionDatetimeDao : IDao<PromotionDatetime, IDataFilter, string>, ISupportBatchDao<PromotionDatetime>
    {
        /// <summary>
        /// Deletes the datetime rows tied to one promotion id, given as a string.
        /// </summary>
        void DeleteByPromotion(string promotionId);
    }
}
