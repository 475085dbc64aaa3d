/*
 * Data access for Barcode entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IBarcodeDao : IDao<Barcode, IDataFilter, string>, ISupportBatchDao<Barcode>
    {
    }
}
