/*
 * Declares the data-access contract for PluGroup. It combines IDao with ISupportBatchDao and adds
 * no members of its own.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPluGroupDao : IDao<PluGroup, IDataFilter, string>, ISupportBatchDao<PluGroup>
    {
    }
}
