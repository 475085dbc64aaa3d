/*
 * Runs the task server in-process: the module is looked up through the app facade, tasks are saved
 * through the services and announced by notification, and the tests poll the per-scale result rows
 * until all of them carry a result. Scale 7 and the task ids are static, shared by all tests of
 * the class. The CleanUp fixture disposes once after the last test, so its single delete covers
 * every test's rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Repository;
using Landavio.Store.Service;
using Landavio.Store.TaskServer;
using Landavio.Store.TaskServer.Executable;
using Landavio.Store.TaskServer.ScaleDetection;
using Landavio.Store.TaskServer.Transmission;
using Newtonsoft.Json;
using Npgsql;
using Spring.Context;
using Spring.Context.Support;
using Xunit;
using Task = Landavio.Store.Domain.Entity.Task;

namespace Landavio.Store.TaskServer.Tests
{
    /// <summary>
    /// The task server as the task service starts it, against the database of scripts/db.sh and
    /// the stand-in scale 7 of ScaleDevice/scales.xml.
    /// </summary>
    public class TaskServerTests : IClassFixture<TaskServerTests.CleanUp>
    {
        private static readonly IApplicationContext Context = ContextRegistry.GetContext();
        /// <summary>
        /// Static initializers run in textual order, so the module lookup happens before Scale 7 is
        /// created.
        /// </summary>
        private static readonly object Started = LandavioAppFacade.Instance.TryRetrieveModule("TaskServerModule");
        private static readonly Scale Scale7 = CreateScale();
        /// <summary>
        /// Collects task ids from every test for the fixture's single delete. xUnit runs one
        /// class's tests one after another, so the list is not filled concurrently.
        /// </summary>
        private static readonly List<string> TaskIds = new List<string>();

        /// <summary>Stops the task server's timers, then removes the rows the tests made.</summary>
        public class CleanUp : IDisposable
        {
            public void Dispose()
            {
                LandavioAppFacade.Instance.RemoveModule("TaskServerModule");
                // One command runs all deletes. Rows naming a task or the scale go before the task
                // and scale rows themselves, and tares 901 and 902 go last.
                using (var db = new NpgsqlConnection(((NameValueCollection)ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]))
                using (var delete = new NpgsqlCommand("delete from t_trans_exec_scale where scale = @scale; delete from t_trans_exec where task = any(@tasks);"
                    + " delete from t_task where id = any(@tasks); delete from t_scale_online_log where scale = @scale; delete from t_scale where id = @scale;"
                    + " delete from t_tare where tare_no in (901, 902)", db))
                {
                    db.Open();
                    delete.Parameters.AddWithValue("scale", Scale7.Id);
                    // A string array goes to Npgsql as a text array, which the any(@tasks)
                    // comparisons need.
                    delete.Parameters.AddWithValue("tasks", TaskIds.ToArray());
                    delete.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Casts the named context object; an unknown name or a wrong T throws.
        /// </summary>
        private static T Get<T>(string id) => (T)Context[id];

        private static Scale CreateScale()
        {
            // Number 7 matches the folder ScaleDevice/7 whose Tare.xml the send test reads. No
            // store or folder is set.
            var scale = new Scale { ScaleNo = 7, ScaleName = "Scale 7", IsEnabled = 1, CDatetime = DateTime.Now, MDatetime = DateTime.Now };
            scale.Id = Get<IScaleService>("ScaleService").Create(scale);
            return scale;
        }

        /// <summary>Saves a transmission task as the desktop does and schedules it.</summary>
        private static string Schedule(int transType, string dataType, int folderNo, DateTime created)
        {
            var task = new Task { TaskName = "test", TaskType = "Transmission", IsEnabled = 1, CDatetime = created, MDatetime = created };
            // The transmission and its task point at each other. Scales holds just this one
            // scale's id, and ContentInfo is a JSON array with one entry naming the data type and
            // folder.
            task.TaskTransmissions = new List<TaskTransmission> { new TaskTransmission
            {
                Task = task, TransType = transType, ScaleSelectType = 1, Scales = Scale7.Id,
                ContentInfo = JsonConvert.SerializeObject(new[] { new ContentInfoDto { DataType = dataType, FolderNo = folderNo } })
            } };
            task.Id = Get<ITaskService>("TaskService").Create(task);
            // The id is recorded before the notification, so cleanup covers the task even if
            // scheduling fails.
            TaskIds.Add(task.Id);
            // The "add" operation carries only the task id.
            LandavioAppFacade.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK",
                new TaskOperationBean { Operation = "add", TaskList = new List<TaskBean> { new TaskBean { Id = task.Id } } });
            return task.Id;
        }

        private static IList<TransExecScale> WaitForResults(string taskId)
        {
            var dao = Get<ITransExecScaleDao>("TransExecScaleDao");
            // At most 60 polls 500 ms apart, about 30 s, before giving up.
            for (int i = 0; i < 60; i++)
            {
                // Reads every result row and filters by task id in memory.
                var rows = dao.List(new CommonFilter(), null).Where(r => r.TransExec.Task.Id == taskId).ToList();
                // Result 0 counts as unfinished. The wait ends only when rows exist and none is
                // still 0.
                if (rows.Count > 0 && rows.All(r => r.Result != 0))
                    return rows;
                Thread.Sleep(500);
            }
            throw new TimeoutException("task " + taskId + " did not end");
        }

        [Fact]
        public void SendThenRetrieveTares()
        {
            var tares = Get<ITareService>("TareService");
            foreach (int no in new[] { 901, 902 })
                tares.Create(new Tare { TareNo = no, TareName = "T" + no, TareWeight = 0.05m, CDatetime = DateTime.Now, MDatetime = DateTime.Now });

            // Transfer type 1 sends the tares from folder 0 to scale 7. Every row must report 1,
            // and the scale's Tare.xml must then name both tares.
            var sent = WaitForResults(Schedule(1, "TARE", 0, DateTime.Now));
            Assert.All(sent, r => Assert.Equal(1, r.Result));
            string held = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScaleDevice", "7", "Tare.xml"));
            Assert.Contains("T901", held);
            Assert.Contains("T902", held);

            // Transfer type 2 retrieves from the scale into folder 5, after which both tare
            // numbers must appear among the folder-5 rows.
            var retrieved = WaitForResults(Schedule(2, "TARE", 5, DateTime.Now));
            Assert.All(retrieved, r => Assert.Equal(1, r.Result));
            var inFolder = tares.List(new CommonFilter(), null).Where(t => t.FolderNo == 5).Select(t => t.TareNo).ToList();
            Assert.Contains(901, inFolder);
            Assert.Contains(902, inFolder);
        }

        [Fact]
        public void DetectFindsTheConfiguredScales()
        {
            var found = Get<IScaleDetector>("ScaleProxyScaleDetector").DetectScale();
            // Detection must find exactly one scale, number 7.
            Assert.Equal(new[] { 7 }, found.Select(s => s.ScaleNo).ToArray());
        }

        [Fact]
        public void CancelStopsARunningTask()
        {
            // Two commands of 1.5 s each: the second scale is not reached once cancelled.
            var execId = "cancel-" + Guid.NewGuid().ToString("N");
            // The task gets its own folder under Data, with Input and a sibling Output, named by a
            // fresh id.
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", execId, "Input");
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(Path.Combine(dir, "..", "Output"));
            File.WriteAllText(Path.Combine(dir, "task.xml"), "<MTTask><TaskID>" + execId + "</TaskID><TaskType>0</TaskType><DataFile>scales.xml</DataFile></MTTask>");
            // Two device entries, a and b, both on scale 7, each run c.xml, whose single command
            // is Tare.
            File.WriteAllText(Path.Combine(dir, "scales.xml"), "<Devices><Scale><DeviceID>a</DeviceID><ScaleNo>7</ScaleNo><DataFile>c.xml</DataFile></Scale><Scale><DeviceID>b</DeviceID><ScaleNo>7</ScaleNo><DataFile>c.xml</DataFile></Scale></Devices>");
            File.WriteAllText(Path.Combine(dir, "c.xml"), "<Commands><Command><CommandText>Tare</CommandText></Command></Commands>");
            Assert.True(MtScaleKeyProxy.ExecuteTaskInFile(execId, Path.Combine(dir, "task.xml"), Path.Combine(dir, "..", "Output", "taskresult.xml"), false));

            // Cancels through the facade notification rather than by calling CancelTask directly.
            LandavioAppFacade.Instance.SendNotification("CANCEL_TRANSMISSION_TASK", execId);
            // 4 s is longer than both commands together (3 s).
            Thread.Sleep(4000);
            // CancelTask must now report false for this task.
            Assert.False(MtScaleKeyProxy.CancelTask(execId));
            string result = File.ReadAllText(Path.Combine(dir, "..", "Output", "taskresult.xml"));
            Assert.Contains("Cancelled", result);
        }

        [Fact]
        public void CleanUpRemovesOnlyFailedTasksOlderThan15Days()
        {
            var tasks = Get<ITaskService>("TaskService");
            // Creates a task with the given creation time, then inserts one Failed execution row
            // for it directly in SQL.
            Func<DateTime, string> failedTask = created =>
            {
                var task = new Task { TaskName = "failed", TaskType = "Transmission", IsEnabled = 1, CDatetime = created, MDatetime = created };
                task.Id = tasks.Create(task);
                TaskIds.Add(task.Id);
                using (var db = new NpgsqlConnection(((NameValueCollection)ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]))
                using (var insert = new NpgsqlCommand("insert into t_task_exec (id, task, status) values (@id, @task, @status)", db))
                {
                    db.Open();
                    insert.Parameters.AddWithValue("id", Guid.NewGuid().ToString());
                    insert.Parameters.AddWithValue("task", task.Id);
                    insert.Parameters.AddWithValue("status", (int)TaskExecStatusEnum.Failed);
                    insert.ExecuteNonQuery();
                }
                return task.Id;
            };
            // 16 days and 1 day old sit on either side of the 15-day limit.
            string old = failedTask(DateTime.Now.AddDays(-16)), recent = failedTask(DateTime.Now.AddDays(-1));

            Get<SystemCleaner>("SystemCleaner").Execute();

            Assert.Null(tasks.Find(old));
            Assert.NotNull(tasks.Find(recent));
        }
    }
}
