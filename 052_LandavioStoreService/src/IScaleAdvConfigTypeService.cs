/*
 * Service contract for ScaleAdvConfigType entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IScaleAdvConfigTypeService : IService<ScaleAdvConfigType, IDataFilter, string>, ISupportBatchService<ScaleAdvConfigType>
    {
    }
}
