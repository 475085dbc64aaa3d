/*
 * Service contract for PluPriceChange entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPluPriceChangeService : IService<PluPriceChange, IDataFilter, string>, ISupportBatchService<PluPriceChange>
    {
    }
}
