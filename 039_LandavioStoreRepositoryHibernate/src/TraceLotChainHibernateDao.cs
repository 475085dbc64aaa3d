using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 批次链主表。
    /// </summary>
    [Repository]
    public class TraceLotChainHibernateDao : HibernateDao<TraceLotChain, IDataFilter, string>, ITraceLotChainDao
    {
        /// <summary>
        ///  获取指定筛选器下的Criteria对象。
        /// </summary>
        /// <param name="criteria">
        /// 要附加条件的Criteria对象。
        /// </param>
        /// <param name="filter">
        /// 筛选器。
        /// </param>
        /// <returns>
        /// 带条件的Criteria对象。
        /// </returns>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // Adds no conditions of its own; the base filter applies unchanged.
            criteria = base.GetConditioned(criteria, filter);
            return criteria;
        }
    }
}
