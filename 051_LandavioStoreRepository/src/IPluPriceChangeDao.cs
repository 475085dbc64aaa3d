/*
 * Declares the data-access contract for PluPriceChange. It combines IDao with ISupportBatchDao and
 * adds nothing else.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPluPriceChangeDao : IDao<PluPriceChange, IDataFilter, string>, ISupportBatchDao<PluPriceChange>
    {
    }
}
