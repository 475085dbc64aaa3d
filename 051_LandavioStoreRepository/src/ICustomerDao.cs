/*
 * Data access for Customer entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ICustomerDao : IDao<Customer, IDataFilter, string>, ISupportBatchDao<Customer>
    {
    }
}
