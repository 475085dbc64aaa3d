/*
 * Declares the service contract for MarkUp with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IMarkUpService : IService<MarkUp, IDataFilter, string>, ISupportBatchService<MarkUp>
    {
    }
}
