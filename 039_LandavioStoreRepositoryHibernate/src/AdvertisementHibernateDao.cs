/*
 * Spring-registered NHibernate repository for Advertisement entities. It inherits all data access
 * from the generic base and only narrows the criteria queries that pass through its conditioning
 * hook.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class AdvertisementHibernateDao : HibernateDao<Advertisement, IDataFilter, string>, IAdvertisementDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Drops rows whose FolderNo is negative, on top of any conditions the base added from
            // the filter.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;           
        }
    }
}
