/*
 * Serves ImportTemplateField entities. When the filter is an ImportTemplateFieldFilter with a
 * non-empty CsvBelongs, list queries are narrowed by the field's linked data fields and by the
 * comma-separated type ids.
 */
using System;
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
    public class ImportTemplateFieldHibernateDao : HibernateDao<ImportTemplateField, IDataFilter, string>, IImportTemplateFieldDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            var cilter = filter as ImportTemplateFieldFilter;
            // Any other filter type, a null filter or an empty CsvBelongs leaves only the base
            // conditions.
            if (cilter != null && !string.IsNullOrEmpty(cilter.CsvBelongs))
            {
                // A field passes if it has no DataFields. Otherwise its joined DataFields row must
                // have both IsEnabled and IsCommonVisible equal to 1.
                criteria.CreateAlias("DataFields", "DataFields", JoinType.LeftOuterJoin)
                    .Add(Restrictions.Or(
                        Restrictions.IsNull("DataFields"),
                        Restrictions.And(
                            Restrictions.Eq("DataFields.IsEnabled",(short)1),
                            Restrictions.Eq("DataFields.IsCommonVisible",(short)1))));

                // Empty pieces are dropped, so "A,,B" gives ["A","B"] and a string of only commas
                // gives no ids.
                string[] csvBelongs = cilter.CsvBelongs.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
                // Builds Type IS NULL OR Type.Id = each id. For "A,,B" the condition is Type null,
                // or Type.Id A, or Type.Id B. Untyped fields therefore always pass this part.
                Disjunction disjunction = Restrictions.Disjunction();
                disjunction.Add(Restrictions.IsNull("Type"));
                foreach (string belong in csvBelongs)
                {
                    disjunction.Add(Restrictions.Eq("Type.Id", belong));
                }
                criteria.Add(disjunction);
            }
            return criteria;
        }
    }
}
