/*
 * Limits TaskScaleStatusCheck queries to rows with FolderNo zero or above, on top of the base
 * class conditions. DeleteByTask removes every detail row of one task with a single bulk HQL
 * delete.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 电子秤状态检查任务明细数据访问对象。
    /// </summary>
    [Repository]
    public class TaskScaleStatusCheckHibernateDao : HibernateDao<TaskScaleStatusCheck, IDataFilter, string>, ITaskScaleStatusCheckDao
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
            // The base conditions come first; the FolderNo >= 0 bound then leaves out rows such as
            // FolderNo -1.
            criteria = base.GetConditioned(criteria, filter);

            // 设置限制条件：排除默认不显示的数据。
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }

        /// <summary>
        /// 根据任务编号删除电子秤状态检查任务明细。
        /// </summary>
        /// <param name="taskId">任务编号。</param>
        public void DeleteByTask(string taskId)
        {
            // A null or empty task id returns without running the delete.
            if (string.IsNullOrEmpty(taskId))
            {
                return;
            }

            // The bulk delete runs in the database and ignores the FolderNo bound, so rows with a
            // negative FolderNo are removed as well.
            CurrentSession.CreateQuery("delete from TaskScaleStatusCheck where Task.Id = :TaskId")
                .SetString("TaskId", taskId)
                .ExecuteUpdate();
        }
    }
}
