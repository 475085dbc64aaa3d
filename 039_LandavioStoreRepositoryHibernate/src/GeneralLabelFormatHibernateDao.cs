/*
 * Loads GeneralLabelFormat entities together with their three date-format associations, and keeps
 * only rows with FolderNo of zero or more.
 */
using System.Linq;
using Landavio.Store.Domain.Entity;
using Spring.Stereotype;
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class GeneralLabelFormatHibernateDao : HibernateDao<GeneralLabelFormat, Domain.Filter.IDataFilter, string>, IGeneralLabelFormatDao
    {

        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            // The three date formats are fetched by join before the base conditions run, so each
            // row's formats come from the same statement.
            criteria = criteria.SetFetchMode("BestBeforeDateFormat", FetchMode.Join)
                .SetFetchMode("PackedDateFormat", FetchMode.Join)
                .SetFetchMode("SellByDateFormat", FetchMode.Join);
            criteria = base.GetConditioned(criteria,filter);
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;
        }
    }
}
