/*
 * Loads one TaskTransLog with all its TaskTransLogDetails in a single left outer join query, with
 * the details ordered by BDatetime ascending.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 任务通用处理日志。
    /// </summary>
    [Repository]
    public class TaskTransLogHibernateDao : HibernateDao<TaskTransLog, IDataFilter, string>, ITaskTransLogDao
    {
        /// <summary>
        /// 查找数据项：数据实体标识
        /// </summary>
        /// <param name="id">标识。</param>
        /// <returns>查找到的数据实体，如果没有找到返回 null</returns>
        public override TaskTransLog Find(string id)
        {
            ISession session = CurrentSession;
            // The join repeats the log row for each detail, so DistinctRootEntity folds those rows
            // into one entity for UniqueResult. The left join keeps a log that has no details at
            // all.
            TaskTransLog retEntity = session.CreateCriteria<TaskTransLog>()
               .Add(Restrictions.Eq("Id", id))
               .CreateAlias("TaskTransLogDetails", "TaskTransLogDetails", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
               .AddOrder(NHibernate.Criterion.Order.Asc("TaskTransLogDetails.BDatetime"))
               .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
               .UniqueResult<TaskTransLog>();

            return retEntity;
        }
    }
}
