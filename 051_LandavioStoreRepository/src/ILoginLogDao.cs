/*
 * Data access for LoginLog entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ILoginLogDao : IDao<LoginLog, IDataFilter, string>, ISupportBatchDao<LoginLog>
    {
    }
}
