/*
 * Service contract for StoreMark entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IStoreMarkService : IService<StoreMark, IDataFilter, string>, ISupportBatchService<StoreMark>
    {
    }
}
