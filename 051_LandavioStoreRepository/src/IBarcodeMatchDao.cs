/*
 * Data access for BarcodeMatch entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IBarcodeMatchDao : IDao<BarcodeMatch, IDataFilter, string>, ISupportBatchDao<BarcodeMatch>
    {
    }
}
