/*
 * Declares data access for TransExecScale. It adds deletion by a list of scale ids.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITransExecScaleDao : IDao<TransExecScale, IDataFilter, string>, ISupportBatchDao<TransExecScale>
    {
        /// <summary>
        /// Removes rows for several scale ids in one call.
        /// </summary>
        void DeleteByScaleIds(IList<string> idList);
    }
}
