/*
 * Declares the service contract for Evaluation with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IEvaluationService : IService<Evaluation, IDataFilter, string>, ISupportBatchService<Evaluation>
    {
    }
}
