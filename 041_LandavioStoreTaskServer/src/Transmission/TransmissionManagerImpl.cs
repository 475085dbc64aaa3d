/*
 * Persists the life cycle of a task transmission through the task, transmission, execution and
 * execution-scale DAOs, each public method running as one Spring.NET transaction so its DAO writes
 * commit or roll back together. StartTaskAndCreateExec opens an execution; RunTaskAndExec stores
 * it and creates its scale rows, which EndTaskAndExec later updates together with the task; the
 * fail, succeed and no-retry methods close an execution before or instead of transmission.
 */
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using System;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Landavio.Store.Domain.Business;
using System.Xml.Serialization;
using log4net;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Spring.Transaction.Interceptor;
using Landavio.Store.Service;
using System.IO;
using Spring.Data.Generic;

using Landavio.Store.Desktop.Common;

namespace Landavio.Store.TaskServer.Transmission
{
    public class TransmissionManagerImpl : ITransmissionManager
    {
        public ITaskDao TaskDao { get; set; }
        public ITaskTransmissionDao TaskTransmissionDao { get; set; }
        public ITransExecDao TransExecDao { get; set; }
        public ITransExecScaleDao TransExecScaleDao { get; set; }

        [Transaction]
        public TransExec StartTaskAndCreateExec(string taskId)
        {
            // Looks up by transmission ID first and falls back to the task ID; null when neither
            // matches.
            TaskTransmission taskTrans = TaskTransmissionDao.Find(taskId) ?? TaskTransmissionDao.FindByTaskId(taskId);

            if (taskTrans == null)
            {
                return null;
            }

            Task task = taskTrans.Task;
            DateTime retrieveEndTime = DateTime.Now;

            // The task is copied before its result is updated, and the execution refers to the
            // copy.
            Task updatedTask = new Task(task);
            TaskDao.UpdateResult(updatedTask);

            TransExec exec = new TransExec();

            Landavio.Store.Domain.Entity.Store store = new Landavio.Store.Domain.Entity.Store();
            store.Id = "NA";

            exec.Task = updatedTask;
            exec.TaskTrans = taskTrans;

            TransExecDao.Create(exec);

            return exec;
        }

        [Transaction]
        public void FailBeforeTransmission(TransExec exec)
        {
            TaskDao.UpdateResult(exec.Task);

            TransExecDao.Update(exec);
            // Only the failure path creates scale rows here; SucceedBeforeTransmission updates the
            // task and execution alone.
            TransExecScaleDao.Create(exec.TransExecScales);
        }

        [Transaction]
        public void SucceedBeforeTransmission(TransExec exec)
        {
            TaskDao.UpdateResult(exec.Task);

            TransExecDao.Update(exec);
        }

        [Transaction]
        public void RunTaskAndExec(TransExec exec)
        {
            TransExecDao.Update(exec);
            TransExecScaleDao.Create(exec.TransExecScales);
        }

        [Transaction]
        public void EndTaskAndExec(TransExec exec)
        {
            TaskDao.UpdateResult(exec.Task);
            // The execution row itself is not updated here, only the task and its scale rows.
            TransExecScaleDao.Update(exec.TransExecScales);
        }

        [Transaction]
        public void FailWithoutRetry(TransExec exec, int? errorCode)
        {
            var task = exec.Task;
            var retrieveEndTime = DateTime.Now;
            TaskDao.UpdateResult(task);
            TransExecDao.Update(exec);
        }
    }
}
