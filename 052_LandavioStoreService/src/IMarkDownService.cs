/*
 * Declares the service contract for MarkDown with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IMarkDownService : IService<MarkDown, IDataFilter, string>, ISupportBatchService<MarkDown>
    {
    }
}
