/*
 * Contract that queries results for a set of TransExec tasks keyed by string and returns a single
 * ProxyTaskResultDto.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Dto;
using System.Collections.Generic;

namespace Landavio.Store.TaskServer.Transmission
{
    public interface IResultPollingManager
    {
        ProxyTaskResultDto Query(IDictionary<string, TransExec> tasksToQuery);
    }
}
