/*
 * Data access for DataFields entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IDataFieldsDao : IDao<DataFields, IDataFilter, string>, ISupportBatchDao<DataFields>
    {
    }
}
