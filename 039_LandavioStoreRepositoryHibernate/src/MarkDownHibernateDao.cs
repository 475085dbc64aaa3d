/*
 * MarkDown repository whose criteria conditioning passes straight through to the base without any
 * extra restriction.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class MarkDownHibernateDao : HibernateDao<MarkDown, Domain.Filter.IDataFilter, string>, IMarkDownDao
    {

        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            // No FolderNo or other limit is added, so results are exactly what the base conditions
            // select.
            criteria = base.GetConditioned(criteria, filter);

            return criteria;
        }
    }
}
