/*
 * Service contract for ScaleOnlineLog entities that adds DeleteLog, which takes one DateTime.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IScaleOnlineLogService : IService<ScaleOnlineLog, IDataFilter, string>, ISupportBatchService<ScaleOnlineLog>
    {
        void DeleteLog(DateTime dateTime);
    }
}
