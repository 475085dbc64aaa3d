/*
 * Serves NationalCodePlu entities with list queries that keep the base filter conditions
 * unchanged.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class NationalCodePluHibernateDao : HibernateDao<NationalCodePlu, IDataFilter, string>, INationalCodePluDao
    {
        /// <summary>
        /// Overrides without adding anything. The result is exactly what the base method builds
        /// from the filter.
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            return criteria;
        }
    }
}
