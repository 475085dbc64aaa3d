/*
 * Obsolete contract that runs one TransExec, returning a bool, and takes in a list of archive data
 * records through RetrieveTask.
 */
namespace Landavio.Store.TaskServer.Transmission
{
    using Landavio.Store.Domain.Entity;
    using System;
    using System.Collections.Generic;

    [Obsolete]
    public interface ITaskRunner
    {
        bool RunTask(TransExec exec);

        void RetrieveTask(IList<PRIRONOR.Common.Data.MTArchOneData> Data);
    }
}
