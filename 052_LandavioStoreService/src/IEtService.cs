/*
 * Declares the service contract for Et with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IEtService : IService<Et, IDataFilter, string>, ISupportBatchService<Et>
    {
    }
}
