/*
 * Data access for Market entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IMarketDao : IDao<Market, IDataFilter, string>, ISupportBatchDao<Market>
    {
    }
}
