/*
 * Declares the service contract for the MotaUpgradeDetail entity with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IMotaUpgradeDetailsService : IService<MotaUpgradeDetail, IDataFilter, string>, ISupportBatchService<MotaUpgradeDetail>
    {
    }
}
