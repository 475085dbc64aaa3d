/*
 * Data access for ImportTransType entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IImportTransTypeDao : IDao<ImportTransType, IDataFilter, string>, ISupportBatchDao<ImportTransType>
    {
    }
}
