/*
 * Data access for NationalCodePlu entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface INationalCodePluDao : IDao<NationalCodePlu, IDataFilter, string>, ISupportBatchDao<NationalCodePlu>
    {
    }
}
