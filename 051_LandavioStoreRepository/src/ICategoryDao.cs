/*
 * Data access for Category entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ICategoryDao : IDao<Category, IDataFilter, string>, ISupportBatchDao<Category>
    {
    }
}
