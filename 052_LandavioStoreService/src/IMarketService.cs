/*
 * Declares the service contract for Market with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IMarketService : IService<Market, IDataFilter, string>, ISupportBatchService<Market>
    {
    }
}
