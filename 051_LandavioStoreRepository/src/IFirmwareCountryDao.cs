/*
 * Data access for FirmwareCountry entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IFirmwareCountryDao : IDao<FirmwareCountry, IDataFilter, string>, ISupportBatchDao<FirmwareCountry>
    {
    }
}
