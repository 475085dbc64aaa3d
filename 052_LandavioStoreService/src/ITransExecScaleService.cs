/*
 * Service contract for TransExecScale entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITransExecScaleService : IService<TransExecScale, IDataFilter, string>, ISupportBatchService<TransExecScale>
    {
    }
}
