/*
 * Service contract for RunningMessage entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IRunningMessageService : IService<RunningMessage, IDataFilter, string>, ISupportBatchService<RunningMessage>
    {
    }
}
