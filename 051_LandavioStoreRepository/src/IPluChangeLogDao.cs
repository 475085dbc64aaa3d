/*
 * Data access for PluChangeLog entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPluChangeLogDao : IDao<PluChangeLog, IDataFilter, string>, ISupportBatchDao<PluChangeLog>
    {
    }
}
