/*
 * Repository for PromotionTarget entities that adds one bulk removal on top of the generic
 * HibernateDao CRUD: deleting every target that belongs to a given promotion.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 促销对象
    /// </summary>
    [Repository]
    public class PromotionTargetHibernateDao : HibernateDao<PromotionTarget, IDataFilter, string>, IPromotionTargetDao
    {
        public void DeleteByPromotion(string promotionId)
        {
            // An empty id deletes nothing.
            if (string.IsNullOrEmpty(promotionId)) return;
            // An HQL bulk delete runs straight against the database, so PromotionTarget objects
            // already loaded in this session are not updated, and the affected-row count is
            // discarded.
            CurrentSession
                .CreateQuery("delete from PromotionTarget where Promotion.Id = :promotionId")
                .SetString("promotionId", promotionId)
                .ExecuteUpdate();
        }
    }
}
