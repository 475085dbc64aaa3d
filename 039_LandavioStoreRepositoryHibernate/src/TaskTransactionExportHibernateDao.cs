/*
 * Leaves TaskTransactionExport filtering to the base class unchanged. DeleteByTask removes every
 * detail row of one task with a single bulk HQL delete.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 交易导出任务明细数据访问对象。
    /// </summary>
    [Repository]
    public class TaskTransactionExportHibernateDao : HibernateDao<TaskTransactionExport, IDataFilter, string>, ITaskTransactionExportDao
    {
        /// <summary>
        ///  获取指定筛选器下的Criteria对象。
        /// </summary>
        /// <param name="criteria">
        /// 要附加条件的Criteria对象。
        /// </param>
        /// <param name="filter">
        /// 筛选器。
        /// </param>
        /// <returns>
        /// 带条件的Criteria对象。
        /// </returns>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // No restriction is added here, so queries see only the base class conditions.
            criteria = base.GetConditioned(criteria, filter);

            return criteria;
        }

        /// <summary>
        /// 根据任务编号删除交易导出任务明细。
        /// </summary>
        /// <param name="taskId">任务编号。</param>
        public void DeleteByTask(string taskId)
        {
            // A null or empty task id returns without running the delete.
            if (string.IsNullOrEmpty(taskId))
            {
                return;
            }

            // The bulk delete runs in the database and does not evict entities already loaded in
            // the session.
            CurrentSession.CreateQuery("delete from TaskTransactionExport where Task.Id = :TaskId")
                .SetString("TaskId", taskId)
                .ExecuteUpdate();
        }
    }
}
