/*
 * Service contract for TaxRule entities with inherited operations only.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaxRuleService : IService<TaxRule, IDataFilter, string>, ISupportBatchService<TaxRule>
    {
    }
}
