/*
 * Service contract for ScaleKeyRemoteDataConfig entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IScaleKeyRemoteDataConfigService : IService<ScaleKeyRemoteDataConfig, IDataFilter, string>, ISupportBatchService<ScaleKeyRemoteDataConfig>
    {
    }
}
