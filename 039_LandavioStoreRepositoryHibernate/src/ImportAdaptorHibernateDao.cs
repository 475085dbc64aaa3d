/*
 * Serves ImportAdaptor entities, adding to each filtered list query a condition that IsEnabled
 * equals 1.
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
    public class ImportAdaptorHibernateDao : HibernateDao<ImportAdaptor, IDataFilter, string>, IImportAdaptorDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // IsEnabled is compared as a short. Rows holding 0 or any other value are excluded.
            criteria.Add(Restrictions.Eq("IsEnabled", (short)1));
            return criteria;
        }
    }
}
