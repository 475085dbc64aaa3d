/*
 * Declares the data-access contract for Zone with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IZoneDao : IDao<Zone, IDataFilter, string>, ISupportBatchDao<Zone>
    {
    }
}
