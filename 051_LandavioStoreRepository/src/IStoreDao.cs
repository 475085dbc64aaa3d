/*
 * Declares data access for the Store entity. It adds two per-user store queries.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    using Store = Landavio.Store.Domain.Entity.Store;

    /// <summary>
    /// Inside namespace Landavio.Store.Repository, the bare name Store would bind to the namespace
    /// Landavio.Store before the file-level using directive is reached. The alias declared inside
    /// the namespace takes priority, so Store here means the entity.
    /// </summary>
    public interface IStoreDao : IDao<Store, IDataFilter, string>, ISupportBatchDao<Store>
    {
        /// <summary>
        /// Both queries take a user id string and return Store entities.
        /// </summary>
        IList<Store> ListSub(String userId);
        IList<Store> StoreZoneList(String userId);
    }
}
