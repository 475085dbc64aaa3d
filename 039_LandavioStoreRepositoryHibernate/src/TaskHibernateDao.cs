/*
 * Persists Task entities through NHibernate and is registered with Spring through the Repository
 * attribute. Tasks are soft-deleted by setting DeleteFlag to 1, and the GetConditioned hook
 * filters those rows out by keeping only DeleteFlag 0. Create saves the task and then calls
 * Update. Update merges the nine subtask collections into one JSON summary stored in the SubTasks
 * column. Find loads a task with all its subtask collections in one batch of future queries. The
 * other methods are bulk HQL statements that go straight to the database: the result write-back,
 * hard deletion by status, and enabling or disabling tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Entity;
using NHibernate;
using Landavio.Store.Domain.Filter;
using NHibernate.Criterion;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;



using NHibernate.SqlCommand;
using Newtonsoft.Json;
using Landavio.Store.Repository.Hibernate;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 任务持久层实现。
    /// </summary>
    [Repository]
    public class TaskHibernateDao : HibernateDao<Domain.Entity.Task,IDataFilter,string>, ITaskDao
    {
        /// <summary>
        /// Keeps the base conditions, then adds DeleteFlag = 0, so tasks soft-deleted by either
        /// Delete overload are left out of any criteria built through this hook. Convert.ToInt16
        /// makes the compared value the same Int16 type that Delete writes.
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            criteria.Add(Restrictions.Eq("DeleteFlag", Convert.ToInt16(0)));
            return criteria;
        }

        /// <summary>
        /// 更新任务。
        /// </summary>
        /// <param name="entity">任务。</param>
        public override void Update(Domain.Entity.Task entity)
        {
            // A null task is ignored silently rather than throwing.
            if (entity == null)
                return;

            ISession session = CurrentSession;
            // Attaches the task so its own mapped columns are written with the session. The
            // SubTasks summary below is written separately by an HQL statement.
            session.Update(entity);

            // Collects one entry per subtask from every collection, tagged with a type name, so
            // all kinds can be sorted together by SubTaskIndex.
            IList<SubTaskDto> subTaskIds = new List<SubTaskDto>();
            if (entity.TaskTransmissions != null && entity.TaskTransmissions.Count > 0)
            {
                foreach (var subtask in entity.TaskTransmissions)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = subtask.TransType == 1?SubTaskTypeEnum.SCALE_TRANSMISSION.ToString():SubTaskTypeEnum.SCALE_RETRIEVE.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            // Each block below follows the same pattern: skip a null or empty collection and give
            // every item a fixed type name.
            if (entity.TaskImports != null && entity.TaskImports.Count > 0)
            {
                foreach (var subtask in entity.TaskImports)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = SubTaskTypeEnum.DATA_IMPORT.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            if (entity.TaskExports != null && entity.TaskExports.Count > 0)
            {
                foreach (var subtask in entity.TaskExports)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = SubTaskTypeEnum.DATA_EXPORT.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            if (entity.TaskCustomizeds != null && entity.TaskCustomizeds.Count > 0)
            {
                foreach (var subtask in entity.TaskCustomizeds)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = SubTaskTypeEnum.CUSTOMIZED_COMMAND.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            if (entity.TaskTraceCleanups != null && entity.TaskTraceCleanups.Count > 0)
            {
                foreach (var subtask in entity.TaskTraceCleanups)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = SubTaskTypeEnum.TRACE_CLEANUP.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            if (entity.TaskScaleStatusChecks != null && entity.TaskScaleStatusChecks.Count > 0)
            {
                foreach (var subtask in entity.TaskScaleStatusChecks)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = SubTaskTypeEnum.SCALE_STATUS_CHECK.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            if (entity.TaskReports != null && entity.TaskReports.Count > 0)
            {
                foreach (var subtask in entity.TaskReports)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = SubTaskTypeEnum.REPORT_EXPORT.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            if (entity.TaskPluLabelNoCleanups != null && entity.TaskPluLabelNoCleanups.Count > 0)
            {
                foreach (var subtask in entity.TaskPluLabelNoCleanups)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = SubTaskTypeEnum.PLU_LABEL_NO_CLEANUP.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            if (entity.TaskTransactionExports != null && entity.TaskTransactionExports.Count > 0)
            {
                foreach (var subtask in entity.TaskTransactionExports)
                {
                    SubTaskDto subTask = new SubTaskDto()
                    {
                        id = subtask.Id,
                        SubTaskIndex = subtask.SubTaskIndex,
                        TaskType = SubTaskTypeEnum.TRANSACTION_EXPORT.ToString(),
                    };
                    subTaskIds.Add(subTask);
                }
            }
            // With no subtasks at all, no statement runs, so the SubTasks column keeps whatever
            // value it already had.
            if (subTaskIds.Count > 0)
            {
                // Sorts by execution index across kinds. Example: a transmission with index 2 and
                // an import with index 1 give the import first. OrderBy is stable, so equal
                // indexes keep the order in which they were collected above, with transmissions
                // first.
                subTaskIds = subTaskIds.OrderBy(d => d.SubTaskIndex).ToList();
                string ids = JsonConvert.SerializeObject(subTaskIds);
                // A bulk HQL update goes directly to the database and does not pass through the
                // session's change tracking. Only SubTasks is written here.
                IQuery query = session.CreateQuery("update Task set SubTasks = :subTasks where Id = :Id");
                query.SetString("subTasks", ids);
                // Binds the :Id parameter from the entity's Id property. The :subTasks parameter
                // is already bound by name.
                query.SetProperties(entity);
                query.ExecuteUpdate();
            }
        }

        /// <summary>
        /// 创建任务，并返回生成的主键。
        /// </summary>
        /// <param name="entity">任务。</param>
        /// <returns>主键。</returns>
        public override string Create(Domain.Entity.Task entity)
        {
            ISession session = CurrentSession;
            // Save assigns and returns the identifier. It must run before Update, because Update's
            // statement matches the row by Id.
            object id = session.Save(entity);
            // Runs Update on the newly saved task so the SubTasks JSON is written for it too.
            Update(entity);
            // The identifier type of this repository is string, so the returned object is cast
            // directly.
            return (string)id;
        }

        /// <summary>
        /// 删除任务。
        /// </summary>
        /// <param name="entity">任务。</param>
        public override void Delete(Domain.Entity.Task entity)
        {
            if (entity == null)
                return;

            ISession session = CurrentSession;
            StringBuilder hql = new StringBuilder();
            // Soft delete: clears TaskNo, sets DeleteFlag to 1 and records the modifier. MDatetime
            // is inlined as a local-time string in "yyyy-MM-dd HH:mm:ss" form, not bound as a
            // parameter.
            hql.AppendFormat("update Task set TaskNo=null,DeleteFlag = :deleteFlag,MDatetime ='{0}',Modifier=:modifier where Id = :Id",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            IQuery query = session.CreateQuery(hql.ToString());
            query.SetInt16("deleteFlag", (Int16)1);
            query.SetString("modifier", CurrentUser.Id);
            // Binds :Id from the entity's properties; the other parameters are already set by
            // name.
            query.SetProperties(entity);
            query.ExecuteUpdate();
        }

        /// <summary>
        /// 删除任务集合。
        /// </summary>
        /// <param name="ids">主键。</param>
        public override void Delete(IList<string> ids)
        {
            // A null or empty list returns early, so no statement with an empty IN list is built.
            if (ids == null || ids.Count == 0)
                return;

            ISession session = CurrentSession;
            StringBuilder hql = new StringBuilder();
            hql.AppendFormat("update Task set TaskNo=null,DeleteFlag = :deleteFlag,MDatetime ='{0}',Modifier=:modifier where Id in (:ids)",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            IQuery query = session.CreateQuery(hql.ToString());
            query.SetInt16("deleteFlag", (Int16)1);
            query.SetString("modifier", CurrentUser.Id);
            // SetParameterList expands :ids into one IN-list parameter per element.
            query.SetParameterList("ids", ids);
            query.ExecuteUpdate();
        }
        
        /// <summary>
        /// 根据主键查询任务。
        /// </summary>
        /// <param name="id">主键。</param>
        /// <returns>任务。</returns>
        public override Domain.Entity.Task Find(string id)
        {
            // A null or empty id returns null without touching the database.
            if (string.IsNullOrEmpty(id))
                return null;
            var session = CurrentSession;
            // Each of the nine futures loads the same task row with one subtask collection
            // join-fetched. Futures are queued and run together when the first one is enumerated.
            // Because the session keeps a single instance per id, every join fills its collection
            // on that same Task object.
            var ttaskImports = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskImports", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();
            var ttaskExports = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskExports", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();
            var ttaskCustomizeds = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskCustomizeds", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();
            var ttaskTraceCleanups = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskTraceCleanups", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();
            var ttaskScaleStatusChecks = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskScaleStatusChecks", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();
            var ttaskReports = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskReports", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();
            var ttaskPluLabelNoCleanups = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskPluLabelNoCleanups", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();
            var ttaskTransactionExport = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskTransactionExports", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();
            var ttaskTransmissions = session.CreateCriteria<Domain.Entity.Task>()
                                                            .Add(Restrictions.Eq("Id", id))
                                                            .SetFetchMode("TaskTransmissions", FetchMode.Join)
                                                            .Future<Domain.Entity.Task>();

            // Enumerating this future runs the whole queued batch. The other eight results are
            // never read; they matter only for the collections they load onto the shared instance.
            IList<Domain.Entity.Task> tasks = ttaskImports.ToList();

            // A join fetch can return the same task once per joined row, so only the first element
            // is returned.
            if (tasks.Count > 0)
                return tasks[0];
            return null;
        }

        /// <summary>
        /// 根据条件查询任务。
        /// </summary>
        /// <param name="filter">查询条件。</param>
        /// <returns>任务集合。</returns>
        public override IList<Domain.Entity.Task> List(IDataFilter filter, IList<OrderByDto> orders)
        {
            // Builds the criteria from the filter and the requested orders, then loads the whole
            // result into memory.
            ICriteria criteria = PrepareCriteria(filter, orders);
            IList<Domain.Entity.Task> tasks = criteria.List<Domain.Entity.Task>();
            // Regroups the list in memory, which overrides the caller's orders: first enabled and
            // unfinished tasks, then enabled and finished ones, then disabled ones, each group
            // sorted by TaskNo. Example: A (enabled, unfinished, TaskNo 5), B (enabled, finished,
            // 1) and C (disabled, 2) come back as A, B, C. A task whose IsEnabled is neither 0 nor
            // 1, or an enabled task whose IsFinished is neither 0 nor 1, falls in no group and is
            // dropped.
            tasks = tasks.Where(d => d.IsEnabled == 1)
                         .Where(d => d.IsFinished == 0)
                         .OrderBy(d => d.TaskNo)
                         .Union(tasks.Where(d => d.IsEnabled == 1)
                                     .Where(d => d.IsFinished == 1)
                                     .OrderBy(d => d.TaskNo))
                         .Union(tasks.Where(d => d.IsEnabled == 0)
                                     .OrderBy(d => d.TaskNo))
                                     .ToList();
            return tasks;
        }

        /// <summary>
        /// 删除开始结束状态。
        /// </summary>
        /// <param name="statuses">状态集合。</param>
        /// <param name="dateTime">最晚创建日期。</param>
        public void DeleteStatus(IList<TaskExecStatusEnum> statuses, DateTime? dateTime)
        {
            // Unlike Delete, these statements remove rows physically, not through DeleteFlag.
            ISession session = CurrentSession;
            if (dateTime == null)
            {
                // With no date, every task whose own Status is in the list is removed, whether or
                // not it is scheduled.
                IQuery queryOnly = session.CreateQuery("delete from Task where Status in (:statuses)");
                queryOnly.SetParameterList("statuses", statuses);
                queryOnly.ExecuteUpdate();
            }
            else
            {
                // With a date, the statuses are checked on the task's executions instead. Only
                // unscheduled tasks created on or before the date that have at least one execution
                // in one of the statuses are removed. The condition on TaskExecs.Status also
                // excludes tasks with no executions, even though the join is a left join.
                IQuery queryOnly = session.CreateQuery("delete from Task where Id in (select Task.Id from Task Task left join Task.TaskExecs TaskExecs where Task.IsScheduled=0 and TaskExecs.Status in (:statuses) and Task.CDatetime <= :dateTime)");
                queryOnly.SetParameterList("statuses", statuses);
                queryOnly.SetParameter("dateTime",dateTime);
                queryOnly.ExecuteUpdate();
            }
        }

        /// <summary>
        /// Writes only the run-result columns (run begin and end times, Status, Progress, Result,
        /// ResultDetail) of the task's store runs, so any other pending change on the task is left
        /// as it is; returns the number of rows updated, and 0 for a null task.
        /// </summary>
        public int UpdateResult(Domain.Entity.Task task)
        {
            if (task == null)
                return 0;

            ISession session = CurrentSession;
            int count = 0;
            // Issues one bulk update per store run, so the task's stores are not re-saved through
            // the session.
            foreach (TaskStore taskStore in task.TaskStores)
            {
                IQuery query = session.CreateQuery("update TaskStore set LastBDatetime = :LastBDatetime, LastEDatetime = :LastEDatetime, Status = :Status, Progress = :Progress, Result = :Result, ResultDetail = :ResultDetail where Id = :Id");
                // Fills every named parameter, including :Id, from the TaskStore property with the
                // same name.
                query.SetProperties(taskStore);
                // Adds up the affected row counts across all stores, which gives the value the
                // method returns.
                count += query.ExecuteUpdate();
            }
            return count;
        }

        /// <summary>
        /// Loads a task and decides whether it has executions for its current version: an execution
        /// counts when its TaskVersion equals the task's MDatetime. The second future, ordered
        /// newest first and capped at count rows, is used only to test whether any such execution
        /// exists. When one exists, the task's existing TaskExecs collection is kept, sorted oldest
        /// first; otherwise that collection is replaced with an empty list.
        /// </summary>
        public Domain.Entity.Task Find(string id, int count)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            ISession session = CurrentSession;
            IEnumerable<Domain.Entity.Task> future1 = session.CreateCriteria<Domain.Entity.Task>()
                                                      .Add(Restrictions.Eq("Id", id))
                                                      .Future<Domain.Entity.Task>();
            IEnumerable<Domain.Entity.Task> future2 = session.CreateCriteria<Domain.Entity.Task>()
                                                      .Add(Restrictions.Eq("Id", id))
                                                      .CreateAlias("TaskExecs", "TaskExecs", JoinType.LeftOuterJoin)
                                                      .Add(Restrictions.EqProperty("MDatetime", "TaskExecs.TaskVersion"))
                                                      .AddOrder(Order.Desc("TaskExecs.CDatetime"))
                                                      .SetFirstResult(0)
                                                      .SetMaxResults(count)
                                                      .Future<Domain.Entity.Task>();
            // Enumerating the first future runs both queued queries in one batch.
            IList<Domain.Entity.Task> tasks = future1.ToList();
            if (tasks.Count > 0)
            {
                // Reads the already-executed second future only to see whether it returned any
                // rows.
                if (future2.Count() == 0)
                    tasks[0].TaskExecs = new List<TaskExec>();
                else
                    tasks[0].TaskExecs = tasks[0].TaskExecs.OrderBy(d =>d.CDatetime).ToList();
                return tasks[0];
            }
            return null;
        }

        /// <summary>
        /// 任务启用。
        /// </summary>
        /// <param name="enabled">true (1):启用，false (0):未启用。</param>
        /// <param name="ids">主键。</param>
        public void EnableDisable(Int16 enabled, List<string> ids)
        {
            // Only 0 disables; any other value takes the enabling branch and is stored as given.
            if (enabled == 0)
            {
                StringBuilder queryString = new StringBuilder();
                // Disabling also clears NextExecTime in the same statement.
                queryString.AppendFormat("update Task set IsEnabled = :isEnabled,NextExecTime=null,MDatetime ='{0}',Modifier=:modifier where Id in (:ids)", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                ISession session = CurrentSession;
                IQuery query = session.CreateQuery(queryString.ToString());
                query.SetInt16("isEnabled", enabled);
                query.SetString("modifier", CurrentUser.Id);
                query.SetParameterList("ids", ids);
                query.ExecuteUpdate();

                queryString.Clear();
                // Moves the executions of these tasks that are in Ready, Running or Retry to Stop.
                // The three status values are inlined as integers, and executions are matched
                // through their Task.Id.
                queryString.AppendFormat("update TaskExec set Status = :status,MDatetime ='{0}' where Task.Id in (:ids) and Status in ({1},{2},{3})", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), (int)TaskExecStatusEnum.Ready, (int)TaskExecStatusEnum.Running, (int)TaskExecStatusEnum.Retry);
                IQuery query2 = session.CreateQuery(queryString.ToString());
                query2.SetInt16("status", (short)TaskExecStatusEnum.Stop);
                query2.SetParameterList("ids", ids);
                query2.ExecuteUpdate();
            }
            else
            {
                // Enabling updates only the flag and the audit columns. NextExecTime and the
                // executions are left unchanged.
                StringBuilder queryString = new StringBuilder();
                queryString.AppendFormat("update Task set IsEnabled = :isEnabled,MDatetime ='{0}',Modifier=:modifier where Id in (:ids)",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                ISession session = CurrentSession;
                IQuery query = session.CreateQuery(queryString.ToString());
                query.SetInt16("isEnabled", enabled);
                query.SetString("modifier", CurrentUser.Id);
                query.SetParameterList("ids", ids);
                query.ExecuteUpdate();
            }
        }
    }
}
