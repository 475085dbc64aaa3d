/*
 * TaskReport repository whose criteria conditioning adds nothing to the base. DeleteByTask removes
 * every report of one task with a single HQL bulk delete.
 */
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class TaskReportHibernateDao : HibernateDao<TaskReport, Domain.Filter.IDataFilter, string>, ITaskReportDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            // The base result is returned unchanged; no folder or other restriction applies to
            // task reports here.
            criteria = base.GetConditioned(criteria, filter);
            

            return criteria;
        }

        public void DeleteByTask(string taskId)
        {
            // A null or empty task id does nothing, so no delete statement is issued for a missing
            // key.
            if(string.IsNullOrEmpty(taskId))
            {
                return;
            }
            CurrentSession.CreateQuery("delete from TaskReport where Task.Id = :TaskId")
                .SetString("TaskId",taskId)
                .ExecuteUpdate();
        }
    }
}
