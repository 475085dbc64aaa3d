/*
 * Data access for ImportRecent entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IImportRecentDao : IDao<ImportRecent, IDataFilter, string>, ISupportBatchDao<ImportRecent>
    {
    }
}
