/*
 * Declares the service contract for Advertisement. It combines IService with ISupportBatchService.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IAdvertisementService : IService<Advertisement, IDataFilter, string>, ISupportBatchService<Advertisement>
    {
    }
}
