/*
 * Data access for GroupTaskLog entities, plus finding a single log by taskExecId.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IGroupTaskLogDao : IDao<GroupTaskLog, IDataFilter, string>, ISupportBatchDao<GroupTaskLog>
    {
        GroupTaskLog FindByExecId(string taskExecId);
    }
}
