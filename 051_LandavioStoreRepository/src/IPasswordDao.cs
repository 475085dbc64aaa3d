/*
 * Data access for Password entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPasswordDao : IDao<Password, IDataFilter, string>, ISupportBatchDao<Password>
    {
    }
}
