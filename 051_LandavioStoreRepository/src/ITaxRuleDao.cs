/*
 * Declares the data-access contract for TaxRule with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaxRuleDao : IDao<TaxRule, IDataFilter, string>, ISupportBatchDao<TaxRule>
    {
    }
}
