/*
 * Data access for Dept entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IDeptDao : IDao<Dept, IDataFilter, string>, ISupportBatchDao<Dept>
    {
    }
}
