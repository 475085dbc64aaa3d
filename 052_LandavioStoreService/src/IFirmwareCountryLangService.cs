/*
 * Declares the service contract for FirmwareCountryLang with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IFirmwareCountryLangService : IService<FirmwareCountryLang, IDataFilter, string>, ISupportBatchService<FirmwareCountryLang>
    {
    }
}
