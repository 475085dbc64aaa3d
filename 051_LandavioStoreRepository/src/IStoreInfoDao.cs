/*
 * Declares the data-access contract for StoreInfo with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IStoreInfoDao : IDao<StoreInfo, IDataFilter, string>, ISupportBatchDao<StoreInfo>
    {
    }
}
