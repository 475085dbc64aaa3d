/*
 * Serves ImportTransType entities. List queries return types that have an enabled data config and
 * excludes any enabled type that also owns a disabled config. The results are ordered by TypeOrder
 * and made distinct. Lookup by id loads a type only when it has at least one enabled config.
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
    public class ImportTransTypeHibernateDao : HibernateDao<ImportTransType, IDataFilter, string>, IImportTransTypeDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // Subquery listing the Ids of types with IsEnabled 1 that have at least one
            // DataConfigs row with IsEnabled 0.
            DetachedCriteria detachedCriteria = DetachedCriteria.For<ImportTransType>();
            detachedCriteria = detachedCriteria
                .CreateAlias("DataConfigs", "DataConfigs", JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("DataConfigs.IsEnabled", (short)0))
                .Add(Restrictions.Eq("IsEnabled", (short)1))
                .SetProjection(Projections.Property("Id"));
            
            criteria = base.GetConditioned(criteria, filter);
            // A type with configs enabled 1 and 0 and type IsEnabled 1 is removed by the NOT IN
            // subquery. A type whose only configs are enabled stays. DistinctRootEntity removes
            // the duplicates that come from joining several configs.
            criteria = criteria
                .CreateAlias("DataConfigs", "DataConfigs",JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("DataConfigs.IsEnabled",(short)1))
                .AddOrder(Order.Asc("TypeOrder"))
                .Add(Subqueries.PropertyNotIn("Id", detachedCriteria))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity);
            return criteria;
        }

        /// <summary>
        /// Because the condition is on the joined config's IsEnabled, a type with no enabled
        /// DataConfigs yields no row, and null is returned even though the type exists.
        /// </summary>
        public override ImportTransType Find(string id)
        {
            ISession session = this.CurrentSession;
            ImportTransType importTransType = session.CreateCriteria<ImportTransType>()
                .Add(Restrictions.Eq("Id", id))
                .CreateAlias("DataConfigs", "DataConfigs", JoinType.LeftOuterJoin)
                .Add(Expression.Eq("DataConfigs.IsEnabled", (short)1))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<ImportTransType>();
            return importTransType;
        }
    }
}
