/*
 * Declares the data-access contract for Tare with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITareDao : IDao<Tare, IDataFilter, string>, ISupportBatchDao<Tare>
    {
    }
}
