/*
 * Tests the schedule-task module against the database and, for run-now, the task service. The
 * tests save a daily send task through the new-task dialog and read it back, run it from the
 * schedule screen until scale 1 holds the tare, stop it, and delete it. NotificationCatcher is
 * retrieved through the facade and records SCHEDULE_TASK_DELETE notifications, which the delete
 * test polls for its task id. Each test saves its own task with a distinct number and removes its
 * rows with Remove in finally; Sql reaches PostgreSQL directly for setup and checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Newtonsoft.Json;
using Npgsql;
using Spring.Context;
using Spring.Context.Support;
using Xunit;
using ScheduleModule = Landavio.Store.Desktop.SchduleTaskModule.MyModule;
using Task = Landavio.Store.Domain.Entity.Task;

namespace Landavio.Store.Desktop.Schedule.Tests
{
    /// <summary>
    /// Keeps the notifications the schedule screen sends or receives, by name.
    /// </summary>
    public class NotificationCatcher : Foundation.Module.Module
    {
        /// <summary>
        /// Filled by HandleNotification and read by the delete test. Both lock on the list itself
        /// before touching it.
        /// </summary>
        public readonly List<INotification> Caught = new List<INotification>();
        public override string ModuleName { get { return "NotificationCatcher"; } }
        /// <summary>
        /// Only this notification name is of interest, so Caught holds delete notices alone.
        /// </summary>
        public override IList<string> ListNotificationInterests() { return new List<string> { "SCHEDULE_TASK_DELETE" }; }
        public override void HandleNotification(INotification notification) { lock (Caught) Caught.Add(notification); }
    }

    /// <summary>
    /// The schedule-task module as the desktop joins it (Spring objects of 044, 011 and 007), on the
    /// database of scripts/db.sh; run-now goes over the broker to the task service
    /// (scripts/taskservice.sh) and its stand-in scale 1. Each test makes and removes its own tasks.
    /// </summary>
    public class ScheduleTaskTests
    {
        private const string Db = "Server=127.0.0.1;Port=5432;Database=scalemanager;User ID=scalemanager;Password=scalemanager";
        private static readonly IApplicationContext Context = ContextRegistry.GetContext();
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        private static readonly NotificationCatcher Catcher;

        static ScheduleTaskTests()
        {
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
            LandavioAppFacade.Instance.TryRetrieveModule("SchduleTaskModule");
            // The facade finds the catcher by its ModuleName. The cast requires the retrieved
            // module to be a NotificationCatcher.
            Catcher = (NotificationCatcher)LandavioAppFacade.Instance.TryRetrieveModule("NotificationCatcher");
        }

        private static int Sql(string sql, params object[] values)
        {
            using (var conn = new NpgsqlConnection(Db))
            using (var cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i]);
                return Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
            }
        }

        private static void Remove(string taskId)
        {
            // Deletes child rows first: transmission executions, then task executions, then the
            // task itself.
            Sql("delete from t_trans_exec where task = @p0; delete from t_task_exec where task = @p0; delete from t_task where id = @p0", taskId);
        }

        /// <summary>
        /// A daily task (every 2 days from tomorrow 06:30) that sends tares to scale 1, saved through
        /// the new-task dialog as its OK button saves it.
        /// </summary>
        private static Task SaveDailySendTask(int taskNo)
        {
            var dialog = new SchduleTaskModule.ctlNewSchduleTask();
            var draft = new Task { TaskTransmissions = new List<TaskTransmission> { new TaskTransmission
            {
                TransType = 1, ScaleSelectType = 1, Scales = "SCALE_1", ContentData = "",
                ContentInfo = JsonConvert.SerializeObject(new[] { new ContentInfoDto { DataType = "TARE", FolderNo = 0 } })
            } } };
            dialog.FillData(draft);
            dialog.txtTaskNo.Text = taskNo.ToString();
            dialog.txtTaskName.Text = "b17 daily send";
            dialog.cbeTrigger.SelectedIndex = (int)TaskTriggerTypeEnum.Daily;
            dialog.ctlByDay1.DaysCount = 2;
            // Tomorrow at 06:30: today plus one day plus 6.5 hours. The read-back test compares
            // against the same expression.
            dialog.dteStart.EditValue = DateTime.Today.AddDays(1).AddHours(6.5);
            Task saved = dialog.Save();
            Assert.NotNull(saved);
            return saved;
        }

        [Fact]
        public void DailySendTaskIsSavedWithItsTriggerAndReadBack()
        {
            Task saved = SaveDailySendTask(91701);
            try
            {
                Task read = ScheduleModule.Instance.LoadTaskById(saved.Id);
                Assert.Equal("b17 daily send", read.TaskName);
                Assert.Equal(1, read.IsScheduled);
                Assert.Equal(1, read.IsEnabled);
                Assert.Equal((int)TaskTriggerTypeEnum.Daily, read.TriggerType);
                Assert.Equal(2, read.EveryDays);
                Assert.Equal(DateTime.Today.AddDays(1).AddHours(6.5), read.ScheduleStartDate);
                TaskTransmission send = Assert.Single(read.TaskTransmissions);
                Assert.Equal("SCALE_1", send.Scales);
                // The transmission's id must also appear among the task's subtask ids.
                Assert.Contains(send.Id, read.SubTasks);
                // With no conditions given, the loaded list must still include the new task.
                Assert.Contains(ScheduleModule.Instance.LoadDatasByCondition(new List<DataFieldDto>(), out _), t => t.Id == saved.Id);
            }
            finally
            {
                Remove(saved.Id);
            }
        }

        /// <summary>
        /// The schedule screen in a window, loaded, with the given task selected.
        /// </summary>
        private static SchduleTaskModule.ctlSchduleTaskView OpenScreenAndSelect(string taskId, out Form form)
        {
            var view = (SchduleTaskModule.ctlSchduleTaskView)ScheduleModule.Instance.ViewComponent;
            form = new Form { Size = new System.Drawing.Size(1000, 600) };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            TreeListNode node = null;
            // Waits up to 300 × 50 ms, about 15 s, pumping messages until a top-level tree node is
            // tagged with the task.
            for (int i = 0; i < 300 && node == null; i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
                node = view.MyNewTreeList.Nodes.Cast<TreeListNode>().FirstOrDefault(n => (n.Tag as Task)?.Id == taskId);
            }
            Assert.NotNull(node);
            // The node is selected before any button is used. Run-now is asserted enabled
            // afterwards.
            node.Selected = true;
            return view;
        }

        private static void Click(BarItem button)
        {
            // Calls the protected OnClick of the DevExpress bar item with a null link argument,
            // because the button offers no public way to raise its click.
            typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { null });
        }

        [Fact]
        public void RunNowSendsTheTaskThroughTheTaskServiceToTheScale()
        {
            // A missing pid file means this test starts the service and stops it again in finally.
            bool started = !File.Exists("/var/tmp/landavio-taskservice/taskservice.pid");
            Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "scripts", "taskservice.sh") + " start") { UseShellExecute = false }).WaitForExit();
            string tareId = Guid.NewGuid().ToString("N").Substring(0, 20);
            // Tare number 9917 in folder 0, named so the held Tare.xml can be searched for it.
            Sql("insert into t_tare (id, folder_no, tare_no, tare_name, tare_weight, unit_of_measure, c_datetime, m_datetime, c_location, m_location) values (@p0, 0, 9917, 'b17 tare', 0.25, 'KGM', now(), now(), 0, 0)", tareId);
            Task saved = SaveDailySendTask(91702);
            Form form = null;
            try
            {
                var view = OpenScreenAndSelect(saved.Id, out form);
                Assert.True(view.BtnRunNow.Enabled);
                Click(view.BtnRunNow);
                int ended = 0;
                // Up to 120 polls of 500 ms, until one successful scale transmission row exists
                // for the task.
                for (int i = 0; i < 120 && ended == 0; i++)
                {
                    Thread.Sleep(500);
                    ended = Sql("select count(*) from t_trans_exec_scale s join t_trans_exec e on s.trans_exec = e.id where e.task = @p0 and s.result = 1", saved.Id);
                }
                Assert.Equal(1, ended);
                // The tare's name must appear in the Tare.xml the service keeps for the scale at
                // 127.0.0.1.
                string held = File.ReadAllText(Path.Combine(Root, "053_LandavioStoreTaskService", "bin", "Debug", "ScaleDevice", "127.0.0.1", "Tare.xml"));
                Assert.Contains("b17 tare", held);
            }
            finally
            {
                form?.Dispose();
                Remove(saved.Id);
                Sql("delete from t_tare where id = @p0", tareId);
                if (started) Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "scripts", "taskservice.sh") + " stop") { UseShellExecute = false }).WaitForExit();
            }
        }

        [Fact]
        public void StopClearsTheNextRunAndStopsPendingRuns()
        {
            Task saved = SaveDailySendTask(91703);
            try
            {
                // A freshly saved task has a next run before it is stopped.
                Assert.NotNull(ScheduleModule.Instance.LoadTaskById(saved.Id).NextExecTime);
                // Inserts an execution row with status 0, copying the task's m_datetime as its
                // version, so that stopping has a run to act on.
                Sql("insert into t_task_exec (id, task, task_version, status, c_datetime) select @p0, id, m_datetime, 0, now() from t_task where id = @p1", Guid.NewGuid().ToString(), saved.Id);
                string err;
                // State 0 disables the task. err must come back empty.
                ScheduleModule.Instance.EnabledTask(new List<string> { saved.Id }, (short)0, out err);
                Assert.Equal("", err);

                Task read = ScheduleModule.Instance.LoadTaskById(saved.Id);
                Assert.Equal(0, read.IsEnabled);
                Assert.Null(read.NextExecTime);
                // The inserted execution's status must now be Stop.
                Assert.Equal((int)TaskExecStatusEnum.Stop, Sql("select status from t_task_exec where task = @p0", saved.Id));
            }
            finally
            {
                Remove(saved.Id);
            }
        }

        [Fact]
        public void DeleteRemovesTheTaskFromTheScheduleAndTellsTheTaskService()
        {
            Task saved = SaveDailySendTask(91704);
            Form form = null;
            try
            {
                string err;
                ScheduleModule.Instance.EnabledTask(new List<string> { saved.Id }, (short)0, out err);
                var view = OpenScreenAndSelect(saved.Id, out form);
                // Deletes through the screen while the task is selected. err must come back empty.
                view.DeleteDispose(null, out err);
                Assert.Equal("", err);

                Assert.DoesNotContain(ScheduleModule.Instance.LoadDatasByCondition(new List<DataFieldDto>(), out _), t => t.Id == saved.Id);
                // Deletion is soft: the row stays, with delete_flag 1 and a null task number.
                Assert.Equal(1, Sql("select count(*) from t_task where id = @p0 and delete_flag = 1 and task_no is null", saved.Id));
                bool told = false;
                // Polls up to 40 × 250 ms, about 10 s, for a caught notification whose body is a
                // list of ids that contains this task's id.
                for (int i = 0; i < 40 && !told; i++)
                {
                    Thread.Sleep(250);
                    lock (Catcher.Caught) told = Catcher.Caught.Any(n => (n.Body as List<string>)?.Contains(saved.Id) == true);
                }
                Assert.True(told);
            }
            finally
            {
                form?.Dispose();
                // Remove also deletes the soft-deleted row and its execution rows.
                Remove(saved.Id);
            }
        }
    }
}
