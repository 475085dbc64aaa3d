/*
 * Data access for MotaUpgrade entities with string keys, plus FindByDeviceId, which returns a List
 * for one device id.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IMotaUpgradeDao : IDao<MotaUpgrade, IDataFilter, string>, ISupportBatchDao<MotaUpgrade>
    {
        List<MotaUpgrade> FindByDeviceId(string deviceId);
    }
}
