/*
 * Data access for GroupSubTaskType entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IGroupSubTaskTypeDao : IDao<GroupSubTaskType, IDataFilter, string>, ISupportBatchDao<GroupSubTaskType>
    {
    }
}
