/*
 * Data access for FastTender entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IFastTenderDao : IDao<FastTender, IDataFilter, string>, ISupportBatchDao<FastTender>
    {
    }
}
