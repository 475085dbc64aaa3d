/*
 * Data access for Payment entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPaymentDao : IDao<Payment, IDataFilter, string>, ISupportBatchDao<Payment>
    {
    }
}
