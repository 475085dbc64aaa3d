/*
 * Declares data access for PskKeyboardType. It adds switching of the enabled state in bulk.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPskKeyboardTypeDao : IDao<PskKeyboardType, IDataFilter, string>, ISupportBatchDao<PskKeyboardType>
    {
        /// <summary>
        /// A single bool value applies to the whole list of ids passed in.
        /// </summary>
        void EnableDisable(IList<string> idList, bool isEnabled);
    }
}
