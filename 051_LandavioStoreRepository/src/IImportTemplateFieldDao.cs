/*
 * Data access for ImportTemplateField entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IImportTemplateFieldDao : IDao<ImportTemplateField, IDataFilter, string>, ISupportBatchDao<ImportTemplateField>
    {
    }
}
