/*
 * Data access for MarkUp entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IMarkUpDao : IDao<MarkUp, IDataFilter, string>, ISupportBatchDao<MarkUp>
    {
    }
}
