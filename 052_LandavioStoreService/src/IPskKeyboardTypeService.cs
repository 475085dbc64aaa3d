/*
 * Service contract for PskKeyboardType entities that adds enabling or disabling a list of ids with
 * one flag.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPskKeyboardTypeService : IService<PskKeyboardType, IDataFilter, string>, ISupportBatchService<PskKeyboardType>
    {
        void EnableDisable(IList<string> idList, bool isEnabled);
    }
}
