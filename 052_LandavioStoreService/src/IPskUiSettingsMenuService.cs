/*
 * Service contract for PskUiSettingsMenu entities that adds GetTreeList, which takes a flat list
 * and returns an IList.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPskUiSettingsMenuService : IService<PskUiSettingsMenu, IDataFilter, string>, ISupportBatchService<PskUiSettingsMenu>
    {
        IList<PskUiSettingsMenu> GetTreeList(List<PskUiSettingsMenu> list);
    }
}
