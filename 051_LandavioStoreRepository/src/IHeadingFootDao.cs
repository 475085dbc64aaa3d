/*
 * Data access for HeadingFoot entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IHeadingFootDao : IDao<HeadingFoot, IDataFilter, string>, ISupportBatchDao<HeadingFoot>
    {
    }
}
