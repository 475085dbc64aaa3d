/*
 * Service contract for the Task entity, not System.Threading Task, adding a delete by statuses and
 * optional date, and an enable or disable by ids.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITaskService : IService<Task, IDataFilter, string>, ISupportBatchService<Task>
    {
        void DeleteStatus(IList<TaskExecStatusEnum> statuses, DateTime? dateTime);
        /// <summary>
        /// Unlike the other EnableDisable methods here, this one takes a short flag first and a
        /// List of ids second.
        /// </summary>
        void EnableDisable(short enabled, List<string> ids);
        /// <summary>
        /// Find with a count sits beside the inherited Find by id.
        /// </summary>
        Task Find(string id, int count);
    }
}
