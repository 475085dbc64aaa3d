/*
 * Serves MotaDevice entities, keeping only rows with FolderNo zero or greater in every filtered
 * list query.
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
    public class MotaDeviceHibernateDao : HibernateDao<MotaDevice, IDataFilter, string>, IMotaDeviceDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;
        }
    }
}
