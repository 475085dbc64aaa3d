/*
 * Declares the service contract for BarcodeMatch with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IBarcodeMatchService : IService<BarcodeMatch, IDataFilter, string>, ISupportBatchService<BarcodeMatch>
    {
    }
}
