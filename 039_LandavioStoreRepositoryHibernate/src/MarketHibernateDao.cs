/*
 * Serves Market entities and limits each filtered list query to rows whose FolderNo is zero or
 * greater.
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
    public class MarketHibernateDao : HibernateDao<Market, IDataFilter, string>, IMarketDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;
        }
    }
}
