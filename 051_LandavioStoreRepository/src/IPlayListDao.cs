/*
 * Data access for PlayList entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPlayListDao : IDao<PlayList, IDataFilter, string>, ISupportBatchDao<PlayList>
    {
    }
}
