/*
 * Declares the data-access contract for ScaleConfig with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IScaleConfigDao : IDao<ScaleConfig, IDataFilter, string>, ISupportBatchDao<ScaleConfig>
    {
    }
}
