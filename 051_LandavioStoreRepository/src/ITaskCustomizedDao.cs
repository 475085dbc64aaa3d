/*
 * Declares data access for TaskCustomized. It adds deletion by the owning task id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskCustomizedDao : IDao<TaskCustomized, IDataFilter, string>, ISupportBatchDao<TaskCustomized>
    {
        /// <summary>
        /// Deletes by task id. Several other task DAOs share this signature.
        /// </summary>
        void DeleteByTask(string taskId);
    }
}
