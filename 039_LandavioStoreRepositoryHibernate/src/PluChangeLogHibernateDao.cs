/*
 * Loads PLU change logs together with their before and after price units in one query, then
 * applies the base conditions.
 */
using NHibernate;
using NHibernate.Criterion;

using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;
using NHibernate.SqlCommand;
using Landavio.Store.Domain;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 商品PLU改变日志
    /// </summary>
    [RepositoryAttribute]
    public class PluChangeLogHibernateDao : HibernateDao<PluChangeLog, IDataFilter, string>, IPluChangeLogDao
    {
        /// <summary>
        /// 获取条件查询对象
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // Both price units are join-fetched up front. DistinctRootEntity drops the duplicate
            // log rows such joins can produce, and the base conditions are added afterwards.
            criteria = criteria.SetFetchMode("PriceUnitBefore", FetchMode.Join)
            .SetFetchMode("PriceUnitNow", FetchMode.Join).SetResultTransformer(CriteriaSpecification.DistinctRootEntity);

            criteria = base.GetConditioned(criteria, filter);

            return criteria;
        }
    }
}
