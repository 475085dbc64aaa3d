/*
 * Data access for Advertisement entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IAdvertisementDao : IDao<Advertisement, IDataFilter, string>, ISupportBatchDao<Advertisement>
    {
    }
}
