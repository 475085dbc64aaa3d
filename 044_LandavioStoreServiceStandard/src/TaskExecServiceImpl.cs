using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// Runs of scheduled tasks, written by the task service's scheduler.
    /// </summary>
    public class TaskExecServiceImpl : BaseService<TaskExec, IDataFilter, string>, ITaskExecService
    {
        /// <summary>
        /// Saves the task's next run, finished flag, run count and source file version.
        /// </summary>
        [Transaction]
        public void UpdateSchedule(Task task)
        {
            TaskExecDao.UpdateSchedule(task);
        }

        public ITaskExecDao TaskExecDao
        {
            get { return base.DefaultDao as ITaskExecDao; }
            set { base.DefaultDao = value; }
        }
    }
}
