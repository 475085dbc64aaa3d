/*
 * Declares the service contract for Dept with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IDeptService : IService<Dept, IDataFilter, string>, ISupportBatchService<Dept>
    {
    }
}
