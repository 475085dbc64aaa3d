/*
 * Serves HeadingFoot entities and limits every filtered list query to rows whose FolderNo is zero
 * or greater.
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
    public class HeadingFootHibernateDao : HibernateDao<HeadingFoot, IDataFilter, string>, IHeadingFootDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // A row with FolderNo -1 fails this Ge(0) test and is left out. A row with 0 is kept.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;
        }
    }
}
