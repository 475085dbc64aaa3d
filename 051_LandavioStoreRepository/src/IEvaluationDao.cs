/*
 * Data access for Evaluation entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IEvaluationDao : IDao<Evaluation, IDataFilter, string>, ISupportBatchDao<Evaluation>
    {
    }
}
