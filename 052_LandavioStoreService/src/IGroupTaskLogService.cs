/*
 * Declares the service contract for GroupTaskLog. It adds lookup by execution id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IGroupTaskLogService : IService<GroupTaskLog, IDataFilter, string>, ISupportBatchService<GroupTaskLog>
    {
        /// <summary>
        /// Returns a single GroupTaskLog for one task exec id.
        /// </summary>
        GroupTaskLog FindByExecId(string taskExecId);
    }
}
