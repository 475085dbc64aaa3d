/*
 * Narrows StoreInfo queries built by the base class so that only rows with FolderNo zero or above
 * are returned; a row with FolderNo -1, for example, is left out.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 门店信息数据访问对象。
    /// </summary>
    [Repository]
    public class StoreInfoHibernateDao : HibernateDao<StoreInfo, IDataFilter, string>, IStoreInfoDao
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
            // The base class conditions are applied first and the FolderNo bound is added on top
            // of them, so a row must satisfy both.
            criteria = base.GetConditioned(criteria, filter);

            // 设置限制条件：排除默认不显示的数据。
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }
    }
}
