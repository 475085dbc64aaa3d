/*
 * Deletes every time entry attached to one promotion in one HQL bulk statement.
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
    /// 促销时间
    /// </summary>
    [RepositoryAttribute]
    public class PromotionDatetimeHibernateDao : HibernateDao<PromotionDatetime, IDataFilter, string>, IPromotionDatetimeDao
    {
        #region IPromotionDatetimeDao 成员

        /// <summary>
        /// 根据Id删除促销时间
        /// </summary>
        /// <param name="promotionId">促销Id</param>
        public void DeleteByPromotion(string promotionId)
        {
            // No delete is issued when the promotion id is null or empty.
            if (string.IsNullOrEmpty(promotionId)) return;
            // Rows are selected through Promotion.Id. As a bulk statement it bypasses the session,
            // so PromotionDatetime objects already loaded are left as they were.
            CurrentSession
                .CreateQuery("delete from PromotionDatetime where Promotion.Id = :PromotionId")
                .SetString("PromotionId", promotionId)
                .ExecuteUpdate();
        }
        #endregion
    }
}
