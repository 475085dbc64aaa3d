/*
 * Declares the service contract for FastTender with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IFastTenderService : IService<FastTender, IDataFilter, string>, ISupportBatchService<FastTender>
    {
    }
}
