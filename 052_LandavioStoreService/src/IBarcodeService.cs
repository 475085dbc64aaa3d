/*
 * Declares the service contract for Barcode with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IBarcodeService : IService<Barcode, IDataFilter, string>, ISupportBatchService<Barcode>
    {
    }
}
