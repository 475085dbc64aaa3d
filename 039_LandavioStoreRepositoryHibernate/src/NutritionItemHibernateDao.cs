/*
 * Provides the repository for NutritionItem entities and adds no query conditions beyond those the
 * base class applies.
 */
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 营养品信息
    /// </summary>
    [RepositoryAttribute]
	public class NutritionItemHibernateDao : HibernateDao<NutritionItem, IDataFilter, string>, INutritionItemDao
	{
        /// <summary>
        /// 获取条件查询对象
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {            
            // Only the base conditions apply here. No extra restriction, such as a FolderNo bound,
            // is added.
            criteria = base.GetConditioned(criteria, filter);

            return criteria;
        }
    }
}
