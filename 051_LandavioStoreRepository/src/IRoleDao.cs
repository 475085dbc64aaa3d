/*
 * Declares data access for Role. It adds a delete that takes role ids and a parameterless sub-list
 * query.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IRoleDao : IDao<Role, IDataFilter, string>, ISupportBatchDao<Role>
    {
        /// <summary>
        /// The method name mentions pages, but the argument is a list of role ids.
        /// </summary>
        void DeletePages(List<string> RoleIds);
        /// <summary>
        /// Takes no arguments and returns Role entities.
        /// </summary>
        IList<Role> ListSub();
    }
}
