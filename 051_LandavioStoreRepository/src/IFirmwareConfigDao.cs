/*
 * Data access for FirmwareConfig entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IFirmwareConfigDao : IDao<FirmwareConfig, IDataFilter, string>, ISupportBatchDao<FirmwareConfig>
    {
    }
}
