/*
 * Loads a single ImportLog by id together with all of its ImportLogDetails in one query.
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
    public class ImportLogHibernateDao : HibernateDao<ImportLog, IDataFilter, string>, IImportLogDao
    {
        public override ImportLog Find(string id)
        {
            ISession session = this.CurrentSession;
            // The left join keeps a log that has no details, and the joined rows are sorted by
            // detail Id ascending. DistinctRootEntity collapses them into one ImportLog, and null
            // is returned when the id has no row.
            ImportLog importLog = session.CreateCriteria<ImportLog>()
                .Add(Restrictions.Eq("Id", id))
                .CreateAlias("ImportLogDetails", "ImportLogDetails", JoinType.LeftOuterJoin)
                .AddOrder(Order.Asc("ImportLogDetails.Id"))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<ImportLog>();
            return importLog;
        }
    }
}
