/*
 * Runs the import and export wizards end to end against the real database and the task service.
 * The constructor loads the modules, logs in admin, starts the service, creates a private temp
 * folder and writes a Tare template into it; Dispose undoes each of these. The tests fill the
 * wizard pages, invoke their private click handlers by reflection, and pump the window's message
 * loop until the service's answers have come in. They then check rows with direct SQL. Tare
 * numbers 9301 to 9304 are reserved for these tests, so cleanup can delete by that range.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Npgsql;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Xunit;

namespace Landavio.Store.Desktop.Menu.Tests
{
    /// <summary>
    /// The import and export commands (ScaleInstruction ImportCustomer, ExportCustomer) through their wizards, joined
    /// as the desktop joins them: NmsServerModule and 011's status listeners over the broker to the running task
    /// service (scripts/taskservice.sh, started when it is not running) and its import/export library stand-in.
    /// Each test makes its files in its own temp folder and removes its rows and task.
    /// </summary>
    public class ImportExportTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Four levels up from the test binary's folder, which is where scripts/taskservice.sh is
        /// looked for.
        /// </summary>
        internal static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "menu-io-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor starts the service, so this records
        /// whether the service was already running; Dispose stops it only if this instance started
        /// it.
        /// </summary>
        private readonly bool started = !File.Exists("/var/tmp/landavio-taskservice/taskservice.pid");

        public ImportExportTests()
        {
            LandavioAppFacade.Instance.TryRetrieveModule("DesktopMainModule");
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
            CurrentUser.Init(MyModule.Instance.Login("admin"));
            TaskService("start");
            Directory.CreateDirectory(folder);
            // A template as the template wizard saves it: comma separated, a title line, a tare a line.
            MTXmlSerializer.SerializeToFile(Path.Combine(folder, "tare.Tare"), new Domain.Business.Configuration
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
            LandavioAppFacade.Instance.RemoveModule("NmsServerModule");
            // Covers the imported 9301 and 9303 and the exported 9304; 9302 is never written.
            Sql("delete from t_tare where tare_no between 9301 and 9304");
            if (started) TaskService("stop");
            Directory.Delete(folder, true);
        }

        internal static void TaskService(string command)
        {
            // Waits for the script to exit, so the service is up, or down, before the next step
            // runs.
            Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "scripts", "taskservice.sh") + " " + command) { UseShellExecute = false }).WaitForExit();
        }

        internal static object Sql(string sql, params object[] values)
        {
            using (var db = new NpgsqlConnection(((NameValueCollection)ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]))
            using (var command = new NpgsqlCommand(sql, db))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i]);
                db.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Deletes the details, then the logs, then the task, so rows that point at the task go
        /// before it; a null task means the wizard never made one, and nothing is deleted.
        /// </summary>
        private static void RemoveTask(Domain.Entity.Task task)
        {
            if (task != null)
                Sql("delete from t_import_log_detail where import_log in (select id from t_import_log where task = @p0); delete from t_import_log where task = @p0; delete from t_task where id = @p0", task.Id);
        }

        /// <summary>
        /// Reads a private instance field by name and fails with an exception if no field has that
        /// name.
        /// </summary>
        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Private).GetValue(owner);

        /// <summary>
        /// Calls a private click handler with a null sender and empty event args, as a click on the
        /// control would.
        /// </summary>
        private static void Click(object control, string handler) => control.GetType().GetMethod(handler, Private).Invoke(control, new object[] { null, EventArgs.Empty });

        /// <summary>Lets the window take the task service's answers (up to a minute) until the condition holds.</summary>
        private static void WaitFor(Func<bool> condition)
        {
            // 240 rounds of 250 ms make the one-minute limit; DoEvents lets the window handle the
            // service's answers between checks, and the final assert fails the test if the
            // condition never held.
            for (int i = 0; i < 240 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(250);
            }
            Assert.True(condition());
        }

        [Fact]
        public void ImportOfACsvWritesItsRowsAndAnImportLogAndListsTheRefusedLine()
        {
            string csv = Path.Combine(folder, "tares.csv");
            // Four lines: the title, then 9301 and 9303 with weights that parse, and 9302, whose
            // weight "heavy" does not.
            File.WriteAllLines(csv, new[] { "No,Name,Weight,Unit", "9301,menu io tray,0.125,KGM", "9302,menu io bad,heavy,KGM", "9303,menu io cup,12,GRM" });
            var wizard = new ctlImportWizard();
            wizard.SetImportType(0);
            using (var form = new Form())
            {
                form.Controls.Add(wizard);
                form.Show();
                string err;
                // Single requires exactly one import type with the id Tare; the source file is
                // read from the local server.
                Field<ctlTemplateSet>(wizard, "ctlTemplateSet1").FillData(new TaskImport
                {
                    ImportType = CommonControl.MyModule.Instance.LoadAllImportType(out err).Single(t => t.Id == "Tare"),
                    TemplateFilePath = Path.Combine(folder, "tare.Tare"),
                    SourceDatafilePath = csv,
                    SourceDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString()
                });
                Click(wizard, "btnNext_Click");
                Click(wizard, "btnNext_Click");
                try
                {
                    // the parse lists the line whose weight does not read; going on writes the others
                    WaitFor(() => Field<ctlImportErrorData>(wizard, "ctlImportErrorData1") != null);
                    // Single asserts that exactly one line was refused.
                    ListViewItem refused = Field<ListView>(Field<ctlImportErrorData>(wizard, "ctlImportErrorData1"), "lvError").Items.Cast<ListViewItem>().Single();
                    // Both 3s match the file's third line, the one holding 9302, and the column
                    // that failed is the weight.
                    Assert.Equal(new[] { "3", "3", "TareWeight.Value" }, refused.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
                    // The handler's name is used as it stands in the wizard.
                    Click(wizard, "btnIngore_Click");
                    WaitFor(() => Field<ctlImportResult>(wizard, "ctlImportResult1") != null);

                    Assert.Equal(2L, Sql("select count(*) from t_tare where tare_no in (9301, 9303) and folder_no = 0"));
                    // The weight stays 12 with unit GRM, as written in the file, with no
                    // conversion to kilograms.
                    Assert.Equal(12m, Sql("select tare_weight from t_tare where tare_no = 9303 and folder_no = 0 and unit_of_measure = 'GRM'"));
                    Assert.Equal(0L, Sql("select count(*) from t_tare where tare_no = 9302"));
                    // The import log can arrive after the result page appears, so its row is
                    // polled for as well.
                    WaitFor(() => (long)Sql("select count(*) from t_import_log where task = @p0", wizard.m_task.Id) == 1);
                    // Two rows written, matching 9301 and 9303, with result 1 on a log row for
                    // Tare.
                    Assert.Equal(2, Sql("select write_success_count from t_import_log where task = @p0 and result = 1 and content_type = 'Tare'", wizard.m_task.Id));
                }
                finally
                {
                    // The task goes even if an assertion failed; the tare rows are left to
                    // Dispose.
                    RemoveTask(wizard.m_task);
                }
            }
        }

        [Fact]
        public void ExportWritesTheRowsToTheFile()
        {
            // A row is inserted straight into the table so that the export has a known tare, 9304,
            // to write.
            Sql("insert into t_tare (id, folder_no, tare_no, tare_name, tare_weight, unit_of_measure, zone, c_datetime, m_datetime, c_location, m_location) values " +
                "('MENU-IO-1', 0, 9304, 'menu io box', 0.5, 'KGM', 'NA', now(), now(), 0, 0)");
            string file = Path.Combine(folder, "export.csv");
            var wizard = new ctlExportWizard();
            wizard.SetExportType(0);
            using (var form = new Form())
            {
                form.Controls.Add(wizard);
                form.Show();
                var page = Field<ctlExportCustomerData>(wizard, "ctlExportCustomerData1");
                page.cbeDataType.SetSingleValue("Tare");
                page.radioButton1.Checked = true;
                page.txtTemplateFile.Text = Path.Combine(folder, "tare.Tare");
                page.txtSaveAs.Text = file;
                Click(wizard, "btnNext_Click");
                try
                {
                    // split, then the export file: the result page comes after the second phase
                    WaitFor(() => Field<bool>(wizard, "m_isSucceed"));
                    string[] lines = File.ReadAllLines(file);
                    // The title line is the template's field names in template order, joined by
                    // its comma separator.
                    Assert.Equal("ID,TareWeight.Name,TareWeight.Value,TareWeight.UnitOfMeasureCode", lines[0]);
                    // The ID column carries the tare number 9304, not the row id MENU-IO-1.
                    Assert.Contains("9304,menu io box,0.5,KGM", lines);
                }
                finally
                {
                    // The export wizard keeps its task in a private field, so it is read by
                    // reflection before removal.
                    RemoveTask(Field<Domain.Entity.Task>(wizard, "m_task"));
                }
            }
        }
    }
}
