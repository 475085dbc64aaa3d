/*
 * Declares the data-access contract for StoreMark with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IStoreMarkDao : IDao<StoreMark, IDataFilter, string>, ISupportBatchDao<StoreMark>
    {
    }
}
