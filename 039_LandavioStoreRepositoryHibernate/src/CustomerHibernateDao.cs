/*
 * Spring-registered NHibernate repository for Customer entities. It inherits all data access from
 * the generic base and only narrows the criteria queries that pass through its conditioning hook.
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
    public class CustomerHibernateDao : HibernateDao<Customer, IDataFilter, string>, ICustomerDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Drops rows whose FolderNo is negative, on top of any conditions the base added.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;           
        }
    }
}
