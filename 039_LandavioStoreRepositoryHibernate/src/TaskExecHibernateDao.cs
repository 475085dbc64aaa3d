using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// Runs of scheduled tasks (t_task_exec), and the schedule columns of their task.
    /// </summary>
    [Repository]
    public class TaskExecHibernateDao : HibernateDao<TaskExec, IDataFilter, string>, ITaskExecDao
    {
        /// <summary>
        /// Writes only the task's schedule columns (next run, finished flag, run count, source file
        /// version); its other fields, its sub-tasks and its version (MDatetime) stay as they are.
        /// </summary>
        public void UpdateSchedule(Domain.Entity.Task task)
        {
            CurrentSession.CreateQuery("update Task set NextExecTime = :NextExecTime, IsFinished = :IsFinished, ExecCount = :ExecCount, SourceDatafileVersion = :SourceDatafileVersion where Id = :Id")
                .SetProperties(task)
                .ExecuteUpdate();
        }
    }
}
