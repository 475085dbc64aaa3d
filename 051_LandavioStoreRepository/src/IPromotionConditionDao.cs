/*
 * Declares data access for PromotionCondition. It adds deletion of conditions by their owning
 * promotion id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPromotionConditionDao : IDao<PromotionCondition, IDataFilter, string>, ISupportBatchDao<PromotionCondition>
    {
        /// <summary>
        /// Deletes by promotion id instead of by entity, so the caller does not need to load the
        /// conditions first.
        /// </summary>
        void DeleteByPromotion(string promotionId);
    }
}
