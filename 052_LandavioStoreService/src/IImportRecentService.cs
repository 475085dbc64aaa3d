/*
 * Declares the service contract for ImportRecent with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IImportRecentService : IService<ImportRecent, IDataFilter, string>, ISupportBatchService<ImportRecent>
    {
    }
}
