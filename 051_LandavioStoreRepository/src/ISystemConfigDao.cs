/*
 * Declares the data-access contract for SystemConfig with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ISystemConfigDao : IDao<SystemConfig, IDataFilter, string>, ISupportBatchDao<SystemConfig>
    {
    }
}
