/*
 * Declares the service contract for LoginLog with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ILoginLogService : IService<LoginLog, IDataFilter, string>, ISupportBatchService<LoginLog>
    {
    }
}
