/*
 * Data access for DataConfig entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IDataConfigDao : IDao<DataConfig, IDataFilter, string>, ISupportBatchDao<DataConfig>
    {
    }
}
