/*
 * Serves LicFeature entities, adding to each filtered list query the condition IsEnabled equals 1.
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
    public class LicFeatureHibernateDao : HibernateDao<LicFeature, IDataFilter, string>, ILicFeatureDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // The comparison uses a short value, and rows with any IsEnabled other than 1 are
            // dropped.
            criteria = criteria.Add(Restrictions.Eq("IsEnabled", (short)1));
            return criteria;
        }
    }
}
