/*
 * Declares the data-access contract for UpgradeAgent with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IUpgradeAgentDao : IDao<UpgradeAgent, IDataFilter, string>, ISupportBatchDao<UpgradeAgent>
    {
    }
}
