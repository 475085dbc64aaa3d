/*
 * Declares the data-access contract for Tender with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITenderDao : IDao<Tender, IDataFilter, string>, ISupportBatchDao<Tender>
    {
    }
}
