/*
 * Data access for FirmwareCountryLang entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IFirmwareCountryLangDao : IDao<FirmwareCountryLang, IDataFilter, string>, ISupportBatchDao<FirmwareCountryLang>
    {
    }
}
