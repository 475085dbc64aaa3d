/*
 * Service contract for TransExec entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITransExecService : IService<TransExec, IDataFilter, string>, ISupportBatchService<TransExec>
    {
    }
}
