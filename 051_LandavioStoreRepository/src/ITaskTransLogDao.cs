/*
 * Declares the data-access contract for TaskTransLog with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskTransLogDao : IDao<TaskTransLog, IDataFilter, string>, ISupportBatchDao<TaskTransLog>
    {
    }
}
