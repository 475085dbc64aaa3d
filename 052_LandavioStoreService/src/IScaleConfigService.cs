/*
 * Service contract for ScaleConfig entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IScaleConfigService : IService<ScaleConfig, IDataFilter, string>, ISupportBatchService<ScaleConfig>
    {
    }
}
