/*
 * Declares the service contract for Customer with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ICustomerService : IService<Customer, IDataFilter, string>, ISupportBatchService<Customer>
    {
    }
}
