/*
 * Declares the service contract for FirmwareCountryGeo with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IFirmwareCountryGeoService : IService<FirmwareCountryGeo, IDataFilter, string>, ISupportBatchService<FirmwareCountryGeo>
    {
    }
}
