/*
 * Service contract for Store entities that adds a user-scoped list of stores and a user-scoped
 * tree that returns Zone items rather than Store.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    using Store = Landavio.Store.Domain.Entity.Store;

    public interface IStoreService : IService<Store, IDataFilter, string>, ISupportBatchService<Store>
    {
        IList<Store> ListSub(String userId);
        IList<Zone> GetTreeList(String userId);
    }
}
