/*
 * Service contract for PluGroup entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPluGroupService : IService<PluGroup, IDataFilter, string>, ISupportBatchService<PluGroup>
    {
    }
}
