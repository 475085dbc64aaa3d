/*
 * Declares the service contract for FirmwareConfig with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IFirmwareConfigService : IService<FirmwareConfig, IDataFilter, string>, ISupportBatchService<FirmwareConfig>
    {
    }
}
