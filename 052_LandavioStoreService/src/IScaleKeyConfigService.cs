/*
 * Service contract for ScaleKeyConfig entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IScaleKeyConfigService : IService<ScaleKeyConfig, IDataFilter, string>, ISupportBatchService<ScaleKeyConfig>
    {
    }
}
