/*
 * Data access for MarkDown entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IMarkDownDao : IDao<MarkDown, IDataFilter, string>, ISupportBatchDao<MarkDown>
    {
    }
}
