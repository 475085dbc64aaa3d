/*
 * Declares the data-access contract for Vendor with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IVendorDao : IDao<Vendor, IDataFilter, string>, ISupportBatchDao<Vendor>
    {
    }
}
