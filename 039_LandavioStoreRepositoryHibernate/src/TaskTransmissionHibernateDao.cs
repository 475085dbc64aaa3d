/*
 * Looks up and deletes TaskTransmission rows by the id of their Task. The lookup uses an
 * inner-join criteria alias, and the delete uses an HQL bulk statement. Both return early on a
 * null or empty task id.
 */
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class TaskTransmissionHibernateDao : HibernateDao<Domain.Entity.TaskTransmission, Domain.Filter.IDataFilter, string>, ITaskTransmissionDao
    {
        public Domain.Entity.TaskTransmission FindByTaskId(string taskId)
        {
            if (string.IsNullOrEmpty(taskId))
            {
                return null;
            }

            // The inner join on Task, aliased t, lets the restriction test the task's Id; a
            // transmission without a task can never match.
            IList<TaskTransmission> lst = CurrentSession.CreateCriteria<TaskTransmission>()
                .CreateAlias("Task", "t", NHibernate.SqlCommand.JoinType.InnerJoin)
                .Add(Restrictions.Eq("t.Id", taskId))
               .List<TaskTransmission>();
            // Uses List instead of UniqueResult, so several matches don't throw; the first row
            // returned is used and no order is set.
            if(lst.Count == 0)
            {
                return null;
            }
            return lst[0];

        }

        public void DeleteByTask(string taskId)
        {
            // A null or empty id returns without running the bulk delete.
            if (string.IsNullOrEmpty(taskId))
            {
                return;
            }

            CurrentSession.CreateQuery("delete from TaskTransmission where Task.Id = :TaskId")
                .SetString("TaskId",taskId)
                .ExecuteUpdate();


        }

    }
}
