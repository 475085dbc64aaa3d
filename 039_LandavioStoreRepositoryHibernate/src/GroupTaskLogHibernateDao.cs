/*
 * Looks up group task logs by id or by task execution id, fully loading each log's detail entries
 * and their import and translation logs. List queries keep only logs that have a TaskNo and return
 * them newest first by BDatetime. Both lookups run one joined query for the group log and its
 * details. They then run one extra query per linked ImportLog and TaskTransLog so that each linked
 * log arrives with its own detail rows. Every query uses the same current session, so callers must
 * have a session open for the whole call.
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
    public class GroupTaskLogHibernateDao : HibernateDao<GroupTaskLog, IDataFilter, string>, IGroupTaskLogDao
    {
        /// <summary>
        /// Adds to the base filter conditions: rows whose TaskNo is null are dropped, and the rest
        /// are sorted by BDatetime descending.
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            criteria = criteria.Add(Restrictions.IsNotNull("TaskNo"))
                .AddOrder(Order.Desc("BDatetime"));
            return criteria;
        }

        /// <summary>
        /// Loads one group log by primary key together with its details and their two linked logs,
        /// ordering the joined detail rows by LogDatetime ascending. Returns null when no row
        /// matches.
        /// </summary>
        public override GroupTaskLog Find(string id)
        {
            ISession session = this.CurrentSession;
            // DistinctRootEntity folds the many joined rows, one per detail, back into a single
            // GroupTaskLog before UniqueResult reads it.
            GroupTaskLog groupTaskLog = session.CreateCriteria<GroupTaskLog>()
                .Add(Restrictions.Eq("Id", id))
                .CreateAlias("GroupTaskLogDetails", "GroupTaskLogDetails", JoinType.LeftOuterJoin)
                .CreateAlias("GroupTaskLogDetails.ImportLog", "GroupTaskLogDetails.ImportLog", JoinType.LeftOuterJoin)
                .CreateAlias("GroupTaskLogDetails.TaskTransLog", "GroupTaskLogDetails.TaskTransLog", JoinType.LeftOuterJoin)
                .AddOrder(Order.Asc("GroupTaskLogDetails.LogDatetime"))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<GroupTaskLog>();
            // The null check covers an unknown id. A log with no details skips the per-detail
            // queries entirely.
            if (groupTaskLog != null && groupTaskLog.GroupTaskLogDetails.Count > 0)
            {
                foreach (GroupTaskLogDetail groupTaskLogDetail in groupTaskLog.GroupTaskLogDetails)
                {
                    var importLog = groupTaskLogDetail.ImportLog;
                    if (importLog != null)
                    {
                        // Re-reads the linked ImportLog by its Id with a left join to
                        // ImportLogDetails, so its detail rows come back with it.
                        var importLogTemp = session.CreateCriteria<ImportLog>()
                            .Add(Restrictions.Eq("Id", importLog.Id))
                            .CreateAlias("ImportLogDetails", "ImportLogDetails", JoinType.LeftOuterJoin)
                            .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                            .UniqueResult<ImportLog>();
                        // Replaces the reference with the query result. If that ImportLog row
                        // cannot be found, the detail's ImportLog becomes null.
                        groupTaskLogDetail.ImportLog = importLogTemp;
                    }
                    var taskTransLog = groupTaskLogDetail.TaskTransLog;
                    if (taskTransLog != null)
                    {
                        // Same reload for TaskTransLog, joining its TaskTransLogDetails. A null
                        // result likewise clears the detail's reference.
                        var taskTransLogTemp = session.CreateCriteria<TaskTransLog>()
                            .Add(Restrictions.Eq("Id", taskTransLog.Id))
                            .CreateAlias("TaskTransLogDetails", "TaskTransLogDetails", JoinType.LeftOuterJoin)
                            .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                            .UniqueResult<TaskTransLog>();
                        groupTaskLogDetail.TaskTransLog = taskTransLogTemp;
                    }
                }
            }
            return groupTaskLog;
        }

        /// <summary>
        /// Works like Find but matches on the id of the associated TaskExec. It returns null when
        /// no group log belongs to that execution.
        /// </summary>
        public GroupTaskLog FindByExecId(string taskExecId)
        {
            ISession session = this.CurrentSession;
            GroupTaskLog groupTaskLog = session.CreateCriteria<GroupTaskLog>()
                .Add(Restrictions.Eq("TaskExec.Id", taskExecId))
                .CreateAlias("GroupTaskLogDetails", "GroupTaskLogDetails", JoinType.LeftOuterJoin)
                .CreateAlias("GroupTaskLogDetails.ImportLog", "GroupTaskLogDetails.ImportLog", JoinType.LeftOuterJoin)
                .CreateAlias("GroupTaskLogDetails.TaskTransLog", "GroupTaskLogDetails.TaskTransLog", JoinType.LeftOuterJoin)
                .AddOrder(Order.Asc("GroupTaskLogDetails.LogDatetime"))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<GroupTaskLog>();
            if (groupTaskLog != null && groupTaskLog.GroupTaskLogDetails.Count > 0)
            {
                foreach (GroupTaskLogDetail groupTaskLogDetail in groupTaskLog.GroupTaskLogDetails)
                {
                    var importLog = groupTaskLogDetail.ImportLog;
                    if (importLog != null)
                    {
                        // Each detail with an ImportLog costs one more query, so a log with N
                        // linked import logs runs N extra queries.
                        var importLogTemp = session.CreateCriteria<ImportLog>()
                            .Add(Restrictions.Eq("Id", importLog.Id))
                            .CreateAlias("ImportLogDetails", "ImportLogDetails", JoinType.LeftOuterJoin)
                            .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                            .UniqueResult<ImportLog>();
                        groupTaskLogDetail.ImportLog = importLogTemp;
                    }
                    var taskTransLog = groupTaskLogDetail.TaskTransLog;
                    if (taskTransLog != null)
                    {
                        var taskTransLogTemp = session.CreateCriteria<TaskTransLog>()
                            .Add(Restrictions.Eq("Id", taskTransLog.Id))
                            .CreateAlias("TaskTransLogDetails", "TaskTransLogDetails", JoinType.LeftOuterJoin)
                            .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                            .UniqueResult<TaskTransLog>();
                        groupTaskLogDetail.TaskTransLog = taskTransLogTemp;
                    }
                }
            }
            return groupTaskLog;
        }
    }
}
