/*
 * Task service that, on update, first clears the task's linked detail rows through nine detail
 * DAOs and then updates the task itself. The other methods forward bulk deletion by status,
 * enabling and disabling, and lookup to the task DAO. The task DAO is the base class's DefaultDao
 * seen as ITaskDao. The detail DAOs are private properties that this class only reads.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Spring.Transaction.Interceptor;
using Landavio.Store.Common;

namespace Landavio.Store.Service.Standard
{
    public class TaskServiceImpl : BaseService<Task, IDataFilter, string>, ITaskService
    {
        /// <summary>
        /// Every delete uses entity.Id, so the entity must be non-null and carry its Id. The
        /// deletes run in the order listed.
        /// </summary>
        public override void Update(Task entity)
        {
            TaskTransmissionDao.DeleteByTask(entity.Id); //先删除相关的task trans
            TaskImportDao.DeleteByTask(entity.Id); //先删除相关的task imp
            TaskExportDao.DeleteByTask(entity.Id); //先删除相关的task exp
            TaskCustomizedDao.DeleteByTask(entity.Id); //先删除相关的task customized
            TaskTraceCleanupDao.DeleteByTask(entity.Id); //先删除相关的task trace cleanup
            TaskReportDao.DeleteByTask(entity.Id); //先删除相关的task report
            TaskPluLabelNoCleanupDao.DeleteByTask(entity.Id); //先删除相关的task plu label cleanup
            TaskTransactionExportDao.DeleteByTask(entity.Id); //先删除相关的task transaction export
            TaskScaleStatusCheckDao.DeleteByTask(entity.Id); //先删除相关的task scale status check

            // This is reached only if all nine deletes succeed; an exception from any of them
            // skips the task update.
            base.Update(entity);
        }

        /// <summary>
        /// 批量删除指定执行状态的Task
        /// </summary>
        /// <param name="statuses">指定执行状态枚举链表</param>
        /// <param name="dateTime">截止日期, 没有时间限制则为null</param>
        [Transaction]
        public void DeleteStatus(IList<TaskExecStatusEnum> statuses, DateTime? dateTime)
        {
            TaskDao.DeleteStatus(statuses, dateTime);
        }

        /// <summary>
        ///批量使Task启动或停用
        /// </summary>
        /// <param name="enabled">enabled为枚举常量OperatorEnum.Disable或OperatorEnum.Enable</param>
        /// <param name="ids">需进行操作Task的id列表</param>
        [Transaction]
        public void EnableDisable(short enabled, List<string> ids)
        {
            TaskDao.EnableDisable(enabled, ids);
        }

        /// <summary>
        /// 根据ID检索Task计划
        /// </summary>
        /// <param name="id">Task Id</param>
        /// <param name="count">Task导入/导出记录数</param>
        /// <returns>lastTask</returns>
        [Transaction]
        public Task Find(string id, int count)
        {
            return TaskDao.Find(id, count);
        }


        /// <summary>
        /// Each detail DAO below is used only by Update, to remove the rows tied to one task id.
        /// </summary>
        private ITaskTransmissionDao TaskTransmissionDao { get; set; }

        private ITaskImportDao TaskImportDao { get; set; }

        private ITaskExportDao TaskExportDao { get; set; }

        private ITaskCustomizedDao TaskCustomizedDao { get; set; }

        private ITaskTraceCleanupDao TaskTraceCleanupDao { get; set; }

        private ITaskReportDao TaskReportDao { get; set; }

        private ITaskPluLabelNoCleanupDao TaskPluLabelNoCleanupDao { get; set; }

        private ITaskTransactionExportDao TaskTransactionExportDao { get; set; }

        private ITaskScaleStatusCheckDao TaskScaleStatusCheckDao { get; set; }

        /// <summary>
        /// Setting this replaces DefaultDao, so TaskDao and the base class share one DAO. Reading
        /// returns null if DefaultDao is not an ITaskDao.
        /// </summary>
        public ITaskDao TaskDao
        {
            get { return base.DefaultDao as ITaskDao; }
            set { base.DefaultDao = value; }
        }
    }
}
