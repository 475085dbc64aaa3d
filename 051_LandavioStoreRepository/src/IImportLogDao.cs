/*
 * Data access for ImportLog entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IImportLogDao : IDao<ImportLog, IDataFilter, string>, ISupportBatchDao<ImportLog>
    {
    }
}
