/*
 * Data access for DataOption entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IDataOptionDao : IDao<DataOption, IDataFilter, string>, ISupportBatchDao<DataOption>
    {
    }
}
