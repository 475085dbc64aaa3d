/*
 * Declares the service contract for FirmwareCountry with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IFirmwareCountryService : IService<FirmwareCountry, IDataFilter, string>, ISupportBatchService<FirmwareCountry>
    {
    }
}
