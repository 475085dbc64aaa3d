/*
 * Declares data access for the Task entity. It adds status-based cleanup, bulk enabling, a counted
 * lookup and a result update. The generic arguments name Domain.Entity.Task explicitly.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITaskDao : IDao<Domain.Entity.Task, IDataFilter, string>, ISupportBatchDao<Domain.Entity.Task>
    {
        /// <summary>
        /// Takes a list of execution statuses and a nullable DateTime, so the time argument may be
        /// null.
        /// </summary>
        void DeleteStatus(IList<TaskExecStatusEnum> statuses, DateTime? dateTime);
        /// <summary>
        /// Takes enabled as an Int16, not a bool like the other EnableDisable methods, and takes
        /// the ids as the second argument.
        /// </summary>
        void EnableDisable(Int16 enabled, List<string> ids);
        /// <summary>
        /// Finds a single Task by id together with an int count.
        /// </summary>
        Task Find(string id, int count);
        /// <summary>
        /// Returns an int rather than void, unlike the other update methods shown.
        /// </summary>
        int UpdateResult(Task task);
    }
}
