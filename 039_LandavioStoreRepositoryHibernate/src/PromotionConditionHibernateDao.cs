/*
 * Removes all conditions that belong to one promotion with a single HQL bulk delete.
 */
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 促销条件
    /// </summary>
    [RepositoryAttribute]
    public class PromotionConditionHibernateDao : HibernateDao<PromotionCondition, IDataFilter, string>, IPromotionConditionDao
    {
        #region IPromotionConditionDao 成员

        /// <summary>
        /// 根据Id删除促销条件
        /// </summary>
        /// <param name="promotionId">促销Id</param>
        public void DeleteByPromotion(string promotionId)
        {
            // A null or empty promotion id returns without deleting anything.
            if (string.IsNullOrEmpty(promotionId)) return;
            // Matching goes through the Promotion association's Id. The statement runs outside the
            // session's tracked objects, so loaded conditions stay in memory.
            CurrentSession
                .CreateQuery("delete from PromotionCondition where Promotion.Id = :PromotionId")
                .SetString("PromotionId", promotionId)
                .ExecuteUpdate();
        }

        #endregion
    }
}
