/*
 * Declares data access for PskUiSettingsValue. It adds two deletes, and both are scoped to one
 * keyboard id.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPskUiSettingsValueDao : IDao<PskUiSettingsValue, IDataFilter, string>, ISupportBatchDao<PskUiSettingsValue>
    {
        /// <summary>
        /// Deletes values for a list of menu ids, limited to the given keyboard id.
        /// </summary>
        void DeleteByMenu(List<string> lstMenuIds, string keyboardId);
        /// <summary>
        /// Removes disabled settings for one keyboard.
        /// </summary>
        void DeleteDisabledSettings(string keyboardId);
    }
}
