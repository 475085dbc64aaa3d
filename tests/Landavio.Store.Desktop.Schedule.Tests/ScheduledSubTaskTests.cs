/*
 * Runs each scheduled sub-task kind end to end against a local PostgreSQL database and the task
 * service started by a script. Each fact except the wizard one builds a due group task with the
 * schedule dialog, attaches its sub-tasks and saves it. RunDue then polls t_task_exec until the
 * service records a finished or failed run, and returns that run's log. The constructor starts the
 * service and writes the tare template used by the import and export facts into a per-instance
 * temp folder. Dispose deletes the saved task's rows and every fixture row, stops the service only
 * when this instance started it, and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Newtonsoft.Json;
using Npgsql;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Spring.Context.Support;
using Xunit;
using ScheduleModule = Landavio.Store.Desktop.SchduleTaskModule.MyModule;
using Task = Landavio.Store.Domain.Entity.Task;

namespace Landavio.Store.Desktop.Schedule.Tests
{
    /// <summary>
    /// The sub-task kinds the task service's scheduler (scripts/taskservice.sh) runs besides a single send: each
    /// test saves a due group task of one kind as the schedule screen saves it and reads its run and its effect.
    /// The report export is also asked for as the transaction report's export wizard asks. Rows are numbered 87xx
    /// (tare and trace folder 87, scale 87, out of the sends to the scales) and removed, files live in a temp folder.
    /// </summary>
    public class ScheduledSubTaskTests : IDisposable
    {
        /// <summary>
        /// Every Sql call opens its own connection with this string, so each fact needs the
        /// database reachable.
        /// </summary>
        private const string Db = "Server=127.0.0.1;Port=5432;Database=scalemanager;User ID=scalemanager;Password=scalemanager";
        /// <summary>
        /// Walks four directories up from the build output directory to find the script, so the
        /// path breaks if the output layout changes depth.
        /// </summary>
        private static readonly string Script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "scripts", "taskservice.sh"));
        /// <summary>
        /// A fresh folder name per instance; xUnit builds a new instance for each fact, so facts
        /// never share files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "b17-sub-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body starts the script, so true here means
        /// no pid file existed yet and this instance's start launched the service; only then does
        /// Dispose stop it.
        /// </summary>
        private readonly bool started = !File.Exists("/var/tmp/landavio-taskservice/taskservice.pid");
        /// <summary>
        /// Set by RunDue to the last task it saved; Dispose deletes rows by its Id and the send
        /// fact reads its transmissions.
        /// </summary>
        private Task task;

        /// <summary>
        /// Runs once, before the first instance: it builds the Spring context and retrieves the
        /// three modules that the facts reach through ScheduleModule.Instance and the module's
        /// controls.
        /// </summary>
        static ScheduledSubTaskTests()
        {
            ContextRegistry.GetContext();
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
            LandavioAppFacade.Instance.TryRetrieveModule("SchduleTaskModule");
        }

        public ScheduledSubTaskTests()
        {
            // Blocks until the start script exits, before the folder and template are made.
            Process.Start(new ProcessStartInfo("bash", Script + " start") { UseShellExecute = false }).WaitForExit();
            Directory.CreateDirectory(folder);
            // A tare template as the template wizard saves it: comma separated, a title line, a tare a line.
            MTXmlSerializer.SerializeToFile(Path.Combine(folder, "tare.Tare"), new Configuration
            {
                MTTemplateConfiguration = new MTTemplateConfiguration
                {
                    MTFileSetting = new MTFileSetting { DataSourceFormat = "Separate", UseSeperator = true, Seperator = ",", TitleLine = 1, CSVDataStart = 2, DecimalPoint = "." },
                    MTFieldList = new[] { "ID", "TareWeight.Name", "TareWeight.Value", "TareWeight.UnitOfMeasureCode" }
                        .Select(f => new MTFieldItem { FieldName = f, FieldCaption = f, FieldBelongs = "Tare", FieldRegular = "Ignore" }).ToArray()
                }
            });
        }

        public void Dispose()
        {
            // A fact that failed before saving, or the wizard fact that never saves a task, leaves
            // task or its Id null, and the task-row deletes are skipped.
            if (task != null && task.Id != null)
            {
                // Child rows go first: import log details before their import logs, and exec rows
                // before the t_task row they refer to.
                Sql("delete from t_import_log_detail where import_log in (select id from t_import_log where task = @p0); delete from t_import_log where task = @p0; " +
                    "delete from t_trans_exec where task = @p0; delete from t_task_exec where task = @p0; delete from t_task where id = @p0", task.Id);
            }
            // Fixture rows are removed by their reserved numbers and ids whether or not this fact
            // inserted them, so rows a crashed run left behind are cleared too.
            Sql("delete from t_tare where tare_no between 8711 and 8713; delete from t_private_trace where folder_no = 87; " +
                "delete from t_transaction_log where ticket_no between 8705 and 8709; delete from t_report_filter where report_script = 'B17-SUB-R'; delete from t_report_script where id = 'B17-SUB-R'");
            if (started) Process.Start(new ProcessStartInfo("bash", Script + " stop") { UseShellExecute = false }).WaitForExit();
            // Recursive, so generated report, export and CSV files go with the template.
            Directory.Delete(folder, true);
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
        /// Saves a daily group task that was due a minute ago with the sub-tasks given, and waits (two minutes at
        /// most) for the end of its run: the run's id, with its log.
        /// </summary>
        private GroupTaskLog RunDue(int taskNo, Action<Task> addSubTasks)
        {
            // The task is filled through the schedule screen's dialog, so it carries whatever
            // GetValue sets, not fields chosen by hand.
            var dialog = new SchduleTaskModule.ctlNewSchduleTask();
            dialog.FillData(new Task());
            dialog.txtTaskNo.Text = taskNo.ToString();
            dialog.txtTaskName.Text = "b17 sub-task " + taskNo;
            dialog.cbeTrigger.SelectedIndex = (int)TaskTriggerTypeEnum.Daily;
            dialog.ctlByDay1.DaysCount = 1;
            // A start one minute in the past makes the daily task already due when it is saved.
            dialog.dteStart.EditValue = DateTime.Now.AddMinutes(-1);
            task = dialog.GetValue();
            // Sub-tasks are added after GetValue and before the save, so they are saved with the
            // task.
            addSubTasks(task);
            string err;
            task.Id = ScheduleModule.Instance.InsertOrUpdate(task, out err);
            // A non-empty error text fails the fact, with that text as its message.
            Assert.True(string.IsNullOrEmpty(err), err);

            object execId = null;
            // The loop ends at the first matching row; 240 tries of 500 ms make the two-minute
            // limit.
            for (int i = 0; i < 240 && execId == null; i++)
            {
                Thread.Sleep(500);
                // A failed run also ends the wait, so its Result is reported by the fact's
                // assertions instead of a timeout.
                execId = Sql("select id from t_task_exec where task = @p0 and status in (@p1, @p2)", task.Id, (int)TaskExecStatusEnum.Finished, (int)TaskExecStatusEnum.Failed);
            }
            Assert.NotNull(execId);
            // The id comes back boxed and is cast to string to load the run's log with its
            // details.
            return ScheduleModule.Instance.GetGroupTaskLogByExecId((string)execId);
        }

        /// <summary>
        /// Ticket 8705 of scale 87 traded now: a detail line and a subtotal; another scale's ticket and a ticket of
        /// three days ago beside it.
        /// </summary>
        private static void InsertTransactions()
        {
            // All four tickets fall in the 8705 to 8709 range that Dispose deletes.
            Sql("insert into t_transaction_log (id, flow_no, ticket_no, sub_no, log_type, trade_time, scale_no, details_plu_no, details_plu_name, ticket_trade_time) values " +
                "('B17-SUB-L1', 'B17-8705', 8705, 1, 0, now(), 87, 8705, 'b17 apple', now()), ('B17-SUB-L2', 'B17-8705', 8705, 2, 2, now(), 87, null, null, now()), " +
                "('B17-SUB-L3', 'B17-8706', 8706, 1, 0, now(), 88, 8706, 'b17 pear', now()), ('B17-SUB-L4', 'B17-8707', 8707, 1, 0, now(), 87, 8707, 'b17 plum', current_date - 3)");
        }

        [Fact]
        public void ReportExportSubTaskWritesTheLinesItsScriptShowsToItsFile()
        {
            InsertTransactions();
            // The script's window from yesterday to tomorrow leaves out ticket 8707 of three days
            // ago, and its ScaleNo filter of 87 leaves out ticket 8706 of scale 88.
            Sql("insert into t_report_script (id, script_type, script_name, field_names, filter_type, start_time, end_time) values " +
                "('B17-SUB-R', 'TRANSACTION_LOG', 'b17 8705', 'ScaleNo,TicketNo,GroupRootDetails,DetailsPluNo,DetailsPluName', 0, current_date - 1, current_date + 1); " +
                "insert into t_report_filter (id, field_type, field_name, filter_type, search_method, data_value, report_script) values ('B17-SUB-RF', 1, 'ScaleNo', 1, 0, '87', 'B17-SUB-R')");
            string file = Path.Combine(folder, "report.csv");
            // The sub-task finds its script by the type and name of the inserted t_report_script
            // row.
            GroupTaskLog log = RunDue(8705, t => t.TaskReports.Add(new TaskReport
            {
                Task = t, ScriptType = "TRANSACTION_LOG", ScriptName = "b17 8705", DestDatafilePath = file, DestDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString()
            }));

            Assert.Equal((int)TaskLogResultEnum.Successful, log.Result);
            Assert.Equal((int)SubTaskTypeEnum.REPORT_EXPORT, Assert.Single(log.GroupTaskLogDetails).SubtaskType);
            // Exact lines: one caption header and ticket 8705's detail line only. GroupRootDetails
            // adds no column, and the subtotal line of the same ticket is not written.
            Assert.Equal(new[] { "ui_fields_scale_no,ui_report_ticket_no,ui_fields_plu_no,ui_common_plu_name", "87,8705,8705,b17 apple" }, File.ReadAllLines(file));
        }

        [Fact]
        public void TransactionReportExportWizardGetsItsFileAndItsEnd()
        {
            InsertTransactions();
            string file = Path.Combine(folder, "report.xlsx");
            // The DTO takes the place of the transaction report's current settings, with ScaleNo
            // filtered to 87.
            var wizard = new TransactionReportModule.ctlExportWizard("TransactionLogModule", new ReportExportDto
            {
                ScriptType = "TRANSACTION_LOG", FieldNames = "TicketNo,GroupRootDetails,DetailsPluName", FilterType = 1, ScriptTimeType = 0,
                ReportFilters = new List<ReportFilter> { new ReportFilter { FieldType = 1, FieldName = "ScaleNo", FilterType = 1, SearchMethod = 0, DataValue = "87" } }
            });
            // Hosting the wizard in a shown form creates its handle and child controls before they
            // are reached by reflection.
            using (var form = new Form())
            {
                form.Controls.Add(wizard);
                form.Show();
                // The private save-as control and its text box are found by their field names, so
                // renaming them breaks this fact.
                object saveAs = wizard.GetType().GetField("ctlExportFileSaveAs1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                ((Control)saveAs.GetType().GetField("txtSaveAs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(saveAs)).Text = file;
                // Calls the Next button's handler directly, with a null sender.
                wizard.GetType().GetMethod("btnNext_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });
                // Pumps messages every 250 ms, for 60 seconds at most, until ctlExportInfo1 is
                // set, which is taken as the export's end; the loop stays inside the using so the
                // form is still open.
                for (int i = 0; i < 240 && wizard.GetType().GetField("ctlExportInfo1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard) == null; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(250);
                }
            }

            var sheet = new libxl.XmlBook();
            sheet.load(file);
            // Row 0 holds the header, so row 1 is the first data row: ticket number in column 0
            // and PLU name in column 1.
            Assert.Equal(new[] { "8705", "b17 apple" }, new[] { sheet.getSheet(0).readStr(1, 0), sheet.getSheet(0).readStr(1, 1) });
            // Two rows in all: the header and ticket 8705's line.
            Assert.Equal(2, sheet.getSheet(0).lastRow());
        }

        [Fact]
        public void ImportSubTaskParsesAndWritesItsFileAndKeepsAnImportLog()
        {
            string csv = Path.Combine(folder, "tares.csv");
            File.WriteAllLines(csv, new[] { "No,Name,Weight,Unit", "8711,b17 tray,0.125,KGM", "8712,b17 cup,12,GRM" });
            GroupTaskLog log = RunDue(8701, t => t.TaskImports.Add(new TaskImport
            {
                Task = t, SourceType = SourceTypeEnum.FILE.ToString(), SourceDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString(),
                TemplateFilePath = Path.Combine(folder, "tare.Tare"), SourceDatafilePath = csv,
                ContentInfo = JsonConvert.SerializeObject(new[] { new ImportContentInfoDto { ImportType = "Tare", ImportScaleKeyType = "Tare", FolderNo = 87 } })
            }));

            Assert.Equal((int)TaskLogResultEnum.Successful, log.Result);
            Assert.Equal((int)SubTaskTypeEnum.DATA_IMPORT, Assert.Single(log.GroupTaskLogDetails).SubtaskType);
            // The numeric column comes back as decimal, so 12m matches, and the GRM unit shows the
            // weight was stored as given.
            Assert.Equal(12m, Sql("select tare_weight from t_tare where tare_no = 8712 and folder_no = 87 and unit_of_measure = 'GRM'"));
            // Both CSV lines are counted as written in the import log row of this task with result
            // 1 and is_manual 0.
            Assert.Equal(2, Sql("select write_success_count from t_import_log where task = @p0 and result = 1 and is_manual = 0", task.Id));
        }

        [Fact]
        public void ExportSubTaskWritesTheRowsToItsFile()
        {
            // The tare is inserted directly into folder 87, which the export's content info names.
            Sql("insert into t_tare (id, folder_no, tare_no, tare_name, tare_weight, unit_of_measure, zone, c_datetime, m_datetime, c_location, m_location) values " +
                "('B17-SUB-8713', 87, 8713, 'b17 box', 0.5, 'KGM', 'NA', now(), now(), 0, 0)");
            string file = Path.Combine(folder, "export.csv");
            GroupTaskLog log = RunDue(8702, t => t.TaskExports.Add(new TaskExport
            {
                Task = t, TemplateFilePath = Path.Combine(folder, "tare.Tare"), DestDatafilePath = file,
                DestDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString(),
                ContentInfo = JsonConvert.SerializeObject(new[] { new ImportContentInfoDto { ImportType = "Tare", ImportScaleKeyType = "Tare", FolderNo = 87 } })
            }));

            Assert.Equal((int)TaskLogResultEnum.Successful, log.Result);
            Assert.Equal((int)SubTaskTypeEnum.DATA_EXPORT, Assert.Single(log.GroupTaskLogDetails).SubtaskType);
            // Contains rather than an exact match, because the file also holds the title line and
            // any other folder 87 tare.
            Assert.Contains("8713,b17 box,0.5,KGM", File.ReadAllLines(file));
        }

        [Fact]
        public void TraceCleanupDeletesTheExpiredTracesOfItsFolderOnly()
        {
            // Valid dates are two days ago, today and three days ahead.
            foreach (var trace in new[] { Tuple.Create("B17-SUB-T1", -2), Tuple.Create("B17-SUB-T2", 0), Tuple.Create("B17-SUB-T3", 3) })
            {
                // @p0 fills both the id and trace_no.
                Sql("insert into t_private_trace (id, folder_no, trace_no, short_code, valid_datetime, zone, c_datetime, m_datetime, c_location) values (@p0, 87, @p0, '', current_date + @p1, 'NA', now(), now(), 0)",
                    trace.Item1, trace.Item2);
            }
            GroupTaskLog log = RunDue(8703, t => t.TaskTraceCleanups.Add(new TaskTraceCleanup { Task = t, IsPrivateTrace = 1, FolderNo = 87, IsExpiredDateCheck = 1 }));

            Assert.Equal((int)TaskLogResultEnum.Successful, log.Result);
            Assert.Equal((int)SubTaskTypeEnum.TRACE_CLEANUP, Assert.Single(log.GroupTaskLogDetails).SubtaskType);
            // Only T1 is deleted: a trace valid today is kept, and the rows are read back sorted
            // by id.
            Assert.Equal("B17-SUB-T2,B17-SUB-T3", Sql("select string_agg(id, ',' order by id) from t_private_trace where folder_no = 87"));
        }

        [Fact]
        public void EachSendSubTaskSendsItsOwnTransmission()
        {
            GroupTaskLog log = RunDue(8704, t =>
            {
                foreach (string dataType in new[] { "TARE", "DEPT" })
                {
                    t.TaskTransmissions.Add(new TaskTransmission
                    {
                        Task = t, SubTaskIndex = t.TaskTransmissions.Count, TransType = 1, ScaleSelectType = 1, Scales = "SCALE_1", ContentData = "",
                        ContentInfo = JsonConvert.SerializeObject(new[] { new ContentInfoDto { DataType = dataType, FolderNo = 0 } })
                    });
                }
            });

            // One log detail for each transmission, in the order they were added.
            Assert.Equal(new[] { "TARE", "DEPT" }, log.GroupTaskLogDetails.Select(d => d.ContentType));
            // Both sides are sorted, so equality means each transmission id appears in
            // t_trans_exec exactly once.
            Assert.Equal(string.Join(",", task.TaskTransmissions.Select(p => p.Id).OrderBy(id => id)),
                Sql("select string_agg(task_trans, ',' order by task_trans) from t_trans_exec where task = @p0", task.Id));
        }
    }
}
