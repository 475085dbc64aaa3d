/*
 * Service contract for UpgradeAgent entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IUpgradeAgentService : IService<UpgradeAgent, IDataFilter, string>, ISupportBatchService<UpgradeAgent>
    {
    }
}
