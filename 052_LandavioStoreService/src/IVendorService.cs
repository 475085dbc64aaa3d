/*
 * Service contract for Vendor entities with inherited operations only.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IVendorService : IService<Vendor, IDataFilter, string>, ISupportBatchService<Vendor>
    {
    }
}
