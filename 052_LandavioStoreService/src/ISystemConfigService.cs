/*
 * Service contract for SystemConfig entities that adds LoadConfigs, taking no arguments.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ISystemConfigService : IService<SystemConfig, IDataFilter, string>, ISupportBatchService<SystemConfig>
    {
        void LoadConfigs();
    }
}
