/*
 * Declares data access for PskKey. It adds deletion of keys by a set of page ids.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPskKeyDao : IDao<PskKey, IDataFilter, string>, ISupportBatchDao<PskKey>
    {
        /// <summary>
        /// Takes a list of page ids, so keys on several pages are removed in one call.
        /// </summary>
        void DeleteByPages(IList<string> pageIds);
    }
}
