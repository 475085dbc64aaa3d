/*
 * Service contract for ScaleType entities that adds enabling or disabling a list of ids with one
 * flag.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IScaleTypeService : IService<ScaleType, IDataFilter, string>, ISupportBatchService<ScaleType>
    {
        void EnableDisable(IList<string> idList, bool isEnabled);
    }
}
