/*
 * Service contract for PskUiSettingsValue entities that adds deletes scoped to one keyboard id, by
 * menu ids or for disabled settings.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPskUiSettingsValueService : IService<PskUiSettingsValue, IDataFilter, string>, ISupportBatchService<PskUiSettingsValue>
    {
        void DeleteByMenu(List<string> lstMenuIds, string keyboardId);
        void DeleteDisabledSettings(string keyboardId);
    }
}
