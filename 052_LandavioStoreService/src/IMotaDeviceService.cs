/*
 * Declares the service contract for MotaDevice with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IMotaDeviceService : IService<MotaDevice, IDataFilter, string>, ISupportBatchService<MotaDevice>
    {
    }
}
