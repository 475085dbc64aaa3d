/*
 * Service contract for ReleaseDownload entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IReleaseDownloadService : IService<ReleaseDownload, IDataFilter, string>, ISupportBatchService<ReleaseDownload>
    {
    }
}
