/*
 * Declares data access for TaskReport. It adds deletion by task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskReportDao : IDao<TaskReport, IDataFilter, string>, ISupportBatchDao<TaskReport>
    {
        /// <summary>
        /// Deletes report rows for one task id.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
