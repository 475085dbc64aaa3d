/*
 * Data access for FirmwareCountryGeo entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IFirmwareCountryGeoDao : IDao<FirmwareCountryGeo, IDataFilter, string>, ISupportBatchDao<FirmwareCountryGeo>
    {
    }
}
