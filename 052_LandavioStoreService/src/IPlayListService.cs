/*
 * Service contract for PlayList entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPlayListService : IService<PlayList, IDataFilter, string>, ISupportBatchService<PlayList>
    {
    }
}
