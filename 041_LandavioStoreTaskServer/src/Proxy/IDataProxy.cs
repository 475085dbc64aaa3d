/*
 * Obsolete generic contract that sends a typed data list to a set of scales under a task id with
 * an isClear flag, and turns archive data back into typed items.
 */
namespace Landavio.Store.TaskServer.Proxy
{
    using Landavio.Store.Domain.Entity;
    using Landavio.Store.TaskServer.Dto;
    using System.Collections.Generic;

    [System.Obsolete]
    public interface IDataProxy<T>
    {
        ProxyResultDto Send(string taskId, IList<T> dataList, IList<Scale> scales, bool isClear);

        List<T> Retrieve(IList<PRIRONOR.Common.Data.MTArchOneData> Data);
    }
}
