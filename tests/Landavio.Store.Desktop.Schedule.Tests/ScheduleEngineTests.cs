/*
 * Checks the task service's scheduler against PostgreSQL end to end. A tare row is inserted and
 * two daily send tasks are saved through the new-task dialog: one due a minute ago, and one
 * disabled after its next run is forced into the past. The test polls t_task_exec until the due
 * task finishes, then checks its reschedule, its successful scale transmission and its group log,
 * and checks that the disabled task never ran. The service is started by script, and stopped only
 * if its pid file was absent; all rows are deleted in finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Newtonsoft.Json;
using Npgsql;
using Spring.Context.Support;
using Xunit;
using ScheduleModule = Landavio.Store.Desktop.SchduleTaskModule.MyModule;
using Task = Landavio.Store.Domain.Entity.Task;

namespace Landavio.Store.Desktop.Schedule.Tests
{
    /// <summary>
    /// The task service's scheduler (scripts/taskservice.sh) picking the tasks the schedule screen
    /// saves, on the database of scripts/db.sh and its stand-in scale 1.
    /// </summary>
    public class ScheduleEngineTests
    {
        /// <summary>
        /// Connection string for the local database. Sql opens a new connection with it on each
        /// call.
        /// </summary>
        private const string Db = "Server=127.0.0.1;Port=5432;Database=scalemanager;User ID=scalemanager;Password=scalemanager";
        /// <summary>
        /// Four levels above the output folder, the same root the other test classes use.
        /// </summary>
        private static readonly string Script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "scripts", "taskservice.sh"));

        static ScheduleEngineTests()
        {
            // Builds the Spring context before the modules are retrieved. The returned context is
            // discarded.
            ContextRegistry.GetContext();
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
            LandavioAppFacade.Instance.TryRetrieveModule("SchduleTaskModule");
        }

        private static object Sql(string sql, params object[] values)
        {
            using (var conn = new NpgsqlConnection(Db))
            using (var cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// A task sending tares to scale 1 every 2 days from the given time, saved as the dialog's OK saves it.
        /// </summary>
        private static Task SaveSendTask(int taskNo, DateTime start)
        {
            // The task is saved through the dialog, so it gets what the dialog's save writes for
            // the trigger and schedule.
            var dialog = new SchduleTaskModule.ctlNewSchduleTask();
            dialog.FillData(new Task { TaskTransmissions = new List<TaskTransmission> { new TaskTransmission
            {
                // One transmission of the TARE data type from folder 0 to SCALE_1. The content
                // info is a JSON array of ContentInfoDto.
                TransType = 1, ScaleSelectType = 1, Scales = "SCALE_1", ContentData = "",
                ContentInfo = JsonConvert.SerializeObject(new[] { new ContentInfoDto { DataType = "TARE", FolderNo = 0 } })
            } } });
            dialog.txtTaskNo.Text = taskNo.ToString();
            dialog.txtTaskName.Text = "b17 due send";
            // The combo index is the enum's numeric value, so the list order must match
            // TaskTriggerTypeEnum.
            dialog.cbeTrigger.SelectedIndex = (int)TaskTriggerTypeEnum.Daily;
            dialog.ctlByDay1.DaysCount = 2;
            dialog.dteStart.EditValue = start;
            // A null result fails the test.
            Task saved = dialog.Save();
            Assert.NotNull(saved);
            return saved;
        }

        [Fact]
        public void DueTaskIsFiredSentToTheScaleAndRescheduledWhileAStoppedOneIsNotPicked()
        {
            // A missing pid file means this test starts the service and must stop it afterwards. A
            // service that was already running is left running.
            bool started = !File.Exists("/var/tmp/landavio-taskservice/taskservice.pid");
            Process.Start(new ProcessStartInfo("bash", Script + " start") { UseShellExecute = false }).WaitForExit();
            // Twenty of the 32 hex characters of a new GUID give the tare row a unique id.
            string tareId = Guid.NewGuid().ToString("N").Substring(0, 20);
            // The tare is inserted into folder 0, the folder the tasks send from.
            Sql("insert into t_tare (id, folder_no, tare_no, tare_name, tare_weight, unit_of_measure, c_datetime, m_datetime, c_location, m_location) values (@p0, 0, 91711, 'b17 due tare', 0.5, 'KGM', now(), now(), 0, 0)", tareId);
            // Saved with a start tomorrow, then disabled and pushed into the past below. It would
            // therefore be due if the scheduler ignored the disabled flag.
            Task stopped = SaveSendTask(91712, DateTime.Now.AddDays(1));
            // A start one minute ago makes this task due the first time the scheduler looks.
            Task due = SaveSendTask(91711, DateTime.Now.AddMinutes(-1));
            try
            {
                string err;
                ScheduleModule.Instance.EnabledTask(new List<string> { stopped.Id }, 0, out err);
                // next_exec_time is set only after disabling, because stopping clears it (the stop
                // test in the schedule task tests asserts this).
                Sql("update t_task set next_exec_time = now() - interval '1 minute' where id = @p0", stopped.Id);

                object execId = null;
                // Polls every 500 ms for up to 120 tries, about 60 s, until a finished execution
                // with result 1 exists.
                for (int i = 0; i < 120 && execId == null; i++)
                {
                    Thread.Sleep(500);
                    execId = Sql("select id from t_task_exec where task = @p0 and status = @p1 and result = 1", due.Id, (int)TaskExecStatusEnum.Finished);
                }
                Assert.NotNull(execId);
                // Rescheduling is measured from the schedule start, not from the actual run. E.g.
                // a start at 09:59 gives a next run at 09:59 two days later, and exec_count must
                // be 1.
                Assert.Equal(true, Sql("select next_exec_time = schedule_start_date + interval '2 days' and exec_count = 1 from t_task where id = @p0", due.Id));
                // Exactly one successful scale result must exist under this execution's
                // transmissions.
                Assert.Equal(1L, Sql("select count(*) from t_trans_exec_scale s join t_trans_exec e on s.trans_exec = e.id where e.task_exec = @p0 and s.result = 1", execId));
                GroupTaskLog log = ScheduleModule.Instance.GetGroupTaskLogByExecId((string)execId);
                Assert.Equal((int)TaskLogResultEnum.Successful, log.Result);
                // The log must hold a single detail, and that detail must be a scale transmission
                // subtask.
                Assert.Equal((int)SubTaskTypeEnum.SCALE_TRANSMISSION, Assert.Single(log.GroupTaskLogDetails).SubtaskType);

                // The disabled task must have no execution row at all, even though its next run
                // lies in the past.
                Assert.Equal(0L, Sql("select count(*) from t_task_exec where task = @p0", stopped.Id));
            }
            finally
            {
                foreach (Task task in new[] { due, stopped })
                {
                    // Child rows are deleted before the task row, transmission executions first.
                    // One command runs all three statements with the same @p0.
                    Sql("delete from t_trans_exec where task = @p0; delete from t_task_exec where task = @p0; delete from t_task where id = @p0", task.Id);
                }
                Sql("delete from t_tare where id = @p0", tareId);
                if (started) Process.Start(new ProcessStartInfo("bash", Script + " stop") { UseShellExecute = false }).WaitForExit();
            }
        }
    }
}
