/*
 * Data access for ImportAdaptor entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IImportAdaptorDao : IDao<ImportAdaptor, IDataFilter, string>, ISupportBatchDao<ImportAdaptor>
    {
    }
}
