/*
 * Data access for MotaDevice entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IMotaDeviceDao : IDao<MotaDevice, IDataFilter, string>, ISupportBatchDao<MotaDevice>
    {
    }
}
