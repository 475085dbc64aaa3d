/*
 * Data access for PskUiSettingsMenu entities through the generic HibernateDao, keyed by string and
 * filtered by IDataFilter.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class PskUiSettingsMenuHibernateDao : HibernateDao<PskUiSettingsMenu, IDataFilter, string>, IPskUiSettingsMenuDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // Only the base class conditions apply; no menu-specific restrictions are added.
            criteria = base.GetConditioned(criteria, filter);
            return criteria;
        }
    }
}
