/*
 * Creates a task together with its transmission settings, and finds those settings by task id. The
 * task is written through the separately set TaskDao, and the settings through the base
 * DefaultDao.
 */
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Spring.Transaction.Interceptor;
using Landavio.Store.Common;

namespace Landavio.Store.Service.Standard
{
    public class TaskTransmissionServiceImpl : BaseService<TaskTransmission, IDataFilter, string>, ITaskTransmissionService
    {
        /// <summary>
        /// 创建Task
        /// </summary>
        /// <param name="task">Task计划</param>
        /// <param name="taskTrans">TaskTransi配置</param>
        /// <returns>实体实例</returns>
        [Transaction]
        public TaskHeader Create(Task task, TaskTransmission taskTrans)
        {
            // If either argument is null, nothing is written and null is returned.
            if (null == task || null == taskTrans)
            {
                return null;
            }

            // Any Id already on the task is overwritten. The settings are linked to the task
            // before either row is created, and the task row is written first.
            task.Id = GuidComb.NewGuidString(); //Task id, 需要gen
            taskTrans.Task = task;
            TaskDao.Create(task);
            DefaultDao.Create(taskTrans);

            return new TaskHeader(task);
        }

        public TaskTransmission FindByTaskId(string taskId)
        {
            return TaskTransmissionDao.FindByTaskId(taskId);
        }

        public ITaskTransmissionDao TaskTransmissionDao
        {
            get { return base.DefaultDao as ITaskTransmissionDao; }
            set { base.DefaultDao = value; }
        }

        public ITaskDao TaskDao { get; set; }
    }
}
