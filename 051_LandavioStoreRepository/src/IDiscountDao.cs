/*
 * Data access for Discount entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IDiscountDao : IDao<Discount, IDataFilter, string>, ISupportBatchDao<Discount>
    {
    }
}
