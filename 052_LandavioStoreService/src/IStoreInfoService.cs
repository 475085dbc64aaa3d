/*
 * Service contract for StoreInfo entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IStoreInfoService : IService<StoreInfo, IDataFilter, string>, ISupportBatchService<StoreInfo>
    {
    }
}
