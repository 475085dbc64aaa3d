/*
 * Declares the service contract for HeadingFoot with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IHeadingFootService : IService<HeadingFoot, IDataFilter, string>, ISupportBatchService<HeadingFoot>
    {
    }
}
