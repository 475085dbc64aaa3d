/*
 * Service contract for Role entities that adds ListSub, which takes no filter at all.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IRoleService : IService<Role, IDataFilter, string>, ISupportBatchService<Role>
    {
        IList<Role> ListSub();
    }
}
