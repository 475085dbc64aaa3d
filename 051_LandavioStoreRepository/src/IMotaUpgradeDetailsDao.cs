/*
 * Data access for MotaUpgradeDetail entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IMotaUpgradeDetailsDao : IDao<MotaUpgradeDetail, IDataFilter, string>, ISupportBatchDao<MotaUpgradeDetail>
    {
    }
}
