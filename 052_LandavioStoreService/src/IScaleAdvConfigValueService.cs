/*
 * Service contract for ScaleAdvConfigValue entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IScaleAdvConfigValueService : IService<ScaleAdvConfigValue, IDataFilter, string>, ISupportBatchService<ScaleAdvConfigValue>
    {
    }
}
