/*
 * Declares the service contract for MotaUpgrade. It adds a lookup by device id.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IMotaUpgradeService : IService<MotaUpgrade, IDataFilter, string>, ISupportBatchService<MotaUpgrade>
    {
        /// <summary>
        /// Returns a concrete List instead of the IList used by the other queries.
        /// </summary>
        List<MotaUpgrade> FindByDeviceId(string deviceId);
    }
}
