/*
 * Service contract for ScaleAdvConfigMenu entities that adds GetTreeList, which takes a flat list
 * and returns an IList.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IScaleAdvConfigMenuService : IService<ScaleAdvConfigMenu, IDataFilter, string>, ISupportBatchService<ScaleAdvConfigMenu>
    {
        IList<ScaleAdvConfigMenu> GetTreeList(List<ScaleAdvConfigMenu> list);
    }
}
