/*
 * Declares the service contract for ImportTransType with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IImportTransTypeService : IService<ImportTransType, IDataFilter, string>, ISupportBatchService<ImportTransType>
    {
    }
}
