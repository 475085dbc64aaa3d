/*
 * Declares the service contract for DataConfig with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IDataConfigService : IService<DataConfig, IDataFilter, string>, ISupportBatchService<DataConfig>
    {
    }
}
