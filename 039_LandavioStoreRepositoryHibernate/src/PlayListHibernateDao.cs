/*
 * Gives playlist queries exactly the base conditions, with no added restriction or fetching.
 */
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

using Landavio.Store.Domain;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 播放列表
    /// </summary>
    public class PlayListHibernateDao : HibernateDao<PlayList, IDataFilter, string>, IPlayListDao
    {
        /// <summary>
        /// 获取条件查询对象
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // The criteria returned is whatever the base conditioning produces.
            criteria = base.GetConditioned(criteria, filter);

            return criteria;
        }
    }
}
