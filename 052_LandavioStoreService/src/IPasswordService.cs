/*
 * Declares the service contract for Password with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPasswordService : IService<Password, IDataFilter, string>, ISupportBatchService<Password>
    {
    }
}
