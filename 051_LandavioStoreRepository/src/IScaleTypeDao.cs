/*
 * Declares data access for ScaleType. It adds enabling and disabling in bulk.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IScaleTypeDao : IDao<ScaleType, IDataFilter, string>, ISupportBatchDao<ScaleType>
    {
        /// <summary>
        /// Applies one bool value to each id in the list.
        /// </summary>
        void EnableDisable(IList<string> idList, bool isEnabled);
    }
}
