/*
 * Declares the service contract for ImportAdaptor with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IImportAdaptorService : IService<ImportAdaptor, IDataFilter, string>, ISupportBatchService<ImportAdaptor>
    {
    }
}
