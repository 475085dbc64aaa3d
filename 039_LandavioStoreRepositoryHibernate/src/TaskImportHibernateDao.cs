/*
 * Adds DeleteByTask to the base TaskImport data access. It deletes all TaskImport rows of one task
 * in a single HQL statement, and a null or empty task id deletes nothing.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 任务导入数据访问对象。
    /// </summary>
    [Repository]
    public class TaskImportHibernateDao : HibernateDao<TaskImport, IDataFilter, string>, ITaskImportDao
    {
        /// <summary>
        /// 根据任务编号删除任务导入。
        /// </summary>
        /// <param name="taskId">任务编号。</param>
        public void DeleteByTask(string taskId)
        {
            if (string.IsNullOrEmpty(taskId))
            {
                return;
            }

            // Rows are chosen through the Task association by their task's identifier.
            CurrentSession.CreateQuery("delete from TaskImport where Task.Id = :TaskId")
                .SetString("TaskId", taskId)
                .ExecuteUpdate();
        }
    }
}
