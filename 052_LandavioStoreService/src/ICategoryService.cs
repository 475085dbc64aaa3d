/*
 * Declares the service contract for Category with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ICategoryService : IService<Category, IDataFilter, string>, ISupportBatchService<Category>
    {
    }
}
