/*
 * Declares the service contract for GroupSubTaskType with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IGroupSubTaskTypeService : IService<GroupSubTaskType, IDataFilter, string>, ISupportBatchService<GroupSubTaskType>
    {
    }
}
