/*
 * Exercises commands that go through the task service: one-key send and retrieve, creating,
 * merging and clearing data folders, saving a report script, and the database and FTP connection
 * tests. xUnit builds a new instance for each test. The constructor loads the modules, logs in and
 * starts the task service. Dispose removes the server module and stops the service only if this
 * instance started it. Answering answers a command's dialogs by polling the open windows on a
 * WinForms timer while the command blocks. Sql and Root come from ImportExportTests through the
 * static using.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.CommonControl.Export;
using Landavio.Store.Desktop.CommonControl.TaskSendNote;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using Landavio.Store.TaskService;
using Npgsql;
using Xunit;
using static Landavio.Store.Desktop.Menu.Tests.ImportExportTests;
using Timer = System.Windows.Forms.Timer;

namespace Landavio.Store.Desktop.Menu.Tests
{
    /// <summary>
    /// The one-key send and retrieve, data folders, report scripts and connection tests, through their own
    /// controls behind LoginForm's trial check, joined as the desktop joins them: NmsServerModule and 011's
    /// listeners over the broker to the running task service (scripts/taskservice.sh, started when it is not
    /// running) and its stand-in scale 1.
    /// </summary>
    public class MenuCommandTests2 : IDisposable
    {
        /// <summary>
        /// Public and non-public instance members, so one helper reaches both private controls and
        /// public handlers.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Evaluated before the constructor starts the service. It is true when no pid file exists,
        /// meaning this instance launches the service and must stop it in Dispose.
        /// </summary>
        private readonly bool started = !File.Exists("/var/tmp/landavio-taskservice/taskservice.pid");

        public MenuCommandTests2()
        {
            LandavioAppFacade.Instance.TryRetrieveModule("DesktopMainModule");
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
            CurrentUser.Init(MyModule.Instance.Login("admin"));
            ImportExportTests.TaskService("start");
        }

        public void Dispose()
        {
            // Undoes the constructor's retrieval of NmsServerModule. The other modules stay
            // loaded.
            LandavioAppFacade.Instance.RemoveModule("NmsServerModule");
            if (started) ImportExportTests.TaskService("stop");
        }

        /// <summary>
        /// Looks the field up on the given type rather than on owner.GetType(). A private field
        /// declared on a base class is then still found when owner is a subclass, as with the
        /// ctlOneKeyRecoverMain passed to OneKey.
        /// </summary>
        private static T Field<T>(Type type, object owner, string name) => (T)type.GetField(name, Any).GetValue(owner);

        /// <summary>
        /// Invokes a method by name on the given type. An overloaded name makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        private static object Call(Type type, object owner, string method, params object[] args) => type.GetMethod(method, Any).Invoke(owner, args);

        /// <summary>
        /// Returns every control below control, depth first, each parent before its children.
        /// control itself is not included.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>Runs the action; meanwhile each open window is offered to answer until it returns true (after a minute
        /// the windows are closed).</summary>
        private static void Answering(Action action, Func<Form, bool> answer)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            var timer = new Timer { Interval = 250 };
            // Ticks arrive only while action pumps messages, in practice while it shows a modal
            // dialog. answer is tried on each open form in order until one returns true, and the
            // timer then stops. Past the deadline every open form is closed, which ends any modal
            // loop so that action can return.
            timer.Tick += (s, e) =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().ToList();
                if (DateTime.Now > end)
                    open.ForEach(f => f.Close());
                if (DateTime.Now > end || open.Any(answer))
                    timer.Stop();
            };
            timer.Start();
            action();
            // Stops the timer if action returned before any form answered, so it does not keep
            // ticking in later message loops.
            timer.Stop();
        }

        /// <summary>Checks only the tare type and scale 1, presses the button and closes the progress window when the task service has answered.</summary>
        private static TaskTransmission OneKey(ctlOneKeySendMain oneKey)
        {
            Type type = typeof(ctlOneKeySendMain);
            using (var form = new Form())
            {
                form.Controls.Add(oneKey);
                oneKey.Init();
                form.Show();
                CheckedListBox types = Field<CheckedListBox>(type, oneKey, "lstTypes"), scales = Field<CheckedListBox>(type, oneKey, "lstScales");
                // IndexOf gives -1 when TARE is absent from m_types, and SetItemChecked then
                // throws.
                types.SetItemChecked(Field<List<string>>(type, oneKey, "m_types").IndexOf("TARE"), true);
                List<Scale> listed = Field<List<Scale>>(type, oneKey, "m_scales");
                // Checks SCALE_1 and unchecks every other listed scale, so the task targets one
                // scale.
                for (int i = 0; i < listed.Count; i++)
                    scales.SetItemChecked(i, listed[i].Id == "SCALE_1");
                // The progress control in place before the click. A different instance afterwards
                // is how the answer recognises the one this send opened.
                ctlSendProgress before = CommonControl.MyModule.Instance.ctlSendProgress1;
                Answering(() => Field<SimpleButton>(type, oneKey, "btnSend").PerformClick(), open =>
                {
                    ctlSendProgress progress = CommonControl.MyModule.Instance.ctlSendProgress1;
                    // Waits until the new progress control sits in this open window and its Close
                    // button is enabled, then closes that window.
                    if (progress == before || progress.FindForm() != open || !Field<Control>(typeof(ctlSendProgress), progress, "btnClose").Enabled)
                        return false;
                    open.Close();
                    return true;
                });
                // Reads m_task from this run's progress control, not from the earlier one captured
                // as before.
                return Field<TaskTransmission>(typeof(ctlSendProgress), CommonControl.MyModule.Instance.ctlSendProgress1, "m_task");
            }
        }

        [Fact]
        public void OneKeySendReachesTheScaleAndOneKeyRetrieveBringsItBackIntoTheFolder()
        {
            CommonMethods.SasIsOk = true;
            // Deletes first, so the insert cannot clash with a tare 9920 left by an earlier run.
            Sql("delete from t_tare where tare_no = 9920; insert into t_tare (id, folder_no, tare_no, tare_name, tare_weight, unit_of_measure, c_datetime, m_datetime, c_location, m_location) values ('MENU-ONEKEY', 0, 9920, 'menu one-key tare', 0.125, 'KGM', now(), now(), 0, 0)");
            var tasks = new List<TaskTransmission>();
            try
            {
                tasks.Add(OneKey(new ctlOneKeySendMain()));
                Assert.Contains("menu one-key tare", File.ReadAllText(Path.Combine(Root, "053_LandavioStoreTaskService", "bin", "Debug", "ScaleDevice", "127.0.0.1", "Tare.xml")));

                // Removing the row before the retrieve means only the scale's copy can bring it
                // back into folder 0.
                Sql("delete from t_tare where tare_no = 9920");
                tasks.Add(OneKey(new ctlOneKeyRecoverMain()));
                Assert.Equal("menu one-key tare", Sql("select tare_name from t_tare where tare_no = 9920 and folder_no = 0"));
                Assert.Equal(2, tasks.Last().TransType);
            }
            finally
            {
                Sql("delete from t_tare where tare_no = 9920");
                // Removes the t_task row of each transmission that has a Task; a null Task is
                // skipped.
                foreach (TaskTransmission task in tasks.Where(t => t.Task != null))
                    Sql("delete from t_task where id = @p0", task.Task.Id);
            }
        }

        [Fact]
        public void FolderPaneMakesANewFolderMergesTwoIntoANewOneAndTheListClearsIt()
        {
            // Clears folders 9941 to 9943 and their texts first, so leftovers from a failed run
            // cannot block these folder numbers.
            Sql("delete from t_et where folder_no between 9941 and 9943; delete from t_data_folder where content_type = 'ET' and folder_no between 9941 and 9943");
            var pane = (ctlTableView)LandavioAppFacade.Instance.TryRetrieveModule("ExtraTextModule").ViewComponent;
            // Builds one answer per folder number. Until a window holding ctlNewFolder appears it
            // returns false, so Answering keeps polling. It then types "menu folder N" and N and
            // presses OK.
            Func<int, Func<Form, bool>> newFolder = no => open =>
            {
                ctlNewFolder dialog = Descendants(open).OfType<ctlNewFolder>().FirstOrDefault();
                if (dialog == null)
                    return false;
                Field<Control>(typeof(ctlNewFolder), dialog, "txtFileName").Text = "menu folder " + no;
                Field<Control>(typeof(ctlNewFolder), dialog, "txtFileNo").Text = no.ToString();
                Call(typeof(ctlNewFolder), dialog, "btnOK_Click", null, EventArgs.Empty);
                return true;
            };
            using (var form = new Form())
            {
                form.Controls.Add(pane);
                form.Show();
                try
                {
                    Answering(() => Call(typeof(ctlTableView), pane, "btnNew_Click", null, EventArgs.Empty), newFolder(9941));
                    Answering(() => Call(typeof(ctlTableView), pane, "btnNew_Click", null, EventArgs.Empty), newFolder(9942));
                    Assert.Equal(2L, Sql("select count(*) from t_data_folder where content_type = 'ET' and folder_no in (9941, 9942) and folder_name like 'menu folder %'"));

                    // Folder 9941 gets texts 1 and 2 and folder 9942 gets texts 1 and 3, so text
                    // number 1 exists in both folders being merged.
                    Sql("insert into t_et (id, folder_no, store_no, dept_no, et_no, text_a) values ('MENU-ET-1', 9941, '0', 1, 1, 'upper 1'), ('MENU-ET-2', 9941, '0', 1, 2, 'upper 2'), ('MENU-ET-3', 9942, '0', 1, 1, 'lower 1'), ('MENU-ET-4', 9942, '0', 1, 3, 'lower 3')");
                    // Reloads the tree so the two new folders have nodes to check.
                    pane.LoadFolders();
                    NewTreeList folders = Field<NewTreeList>(typeof(ctlTableView), pane, "newTreeList1");
                    // Checks 9941 and 9942 and unchecks every other folder, so only these two are
                    // merged.
                    foreach (TreeListNode node in folders.Nodes)
                        node.Checked = ((DataFolder)node.Tag).FolderNo == 9941 || ((DataFolder)node.Tag).FolderNo == 9942;
                    Answering(() => Call(typeof(ctlTableView), pane, "btnMerge_Click", null, EventArgs.Empty), newFolder(9943));
                    // Ordered by et_no, the merge result is upper 1, upper 2 and lower 3. For the
                    // clashing number 1, the text from 9941 is kept and lower 1 from 9942 is
                    // dropped.
                    Assert.Equal("upper 1,upper 2,lower 3", Sql("select string_agg(text_a, ',' order by et_no) from t_et where folder_no = 9943"));

                    pane.OpenFolder(folders.Nodes.Cast<TreeListNode>().Select(n => (DataFolder)n.Tag).Single(f => f.FolderNo == 9943));
                    // the list's delete with nothing chosen (select-all over the whole folder) empties the open folder
                    string err;
                    pane.m_nextControl.DeleteDispose(null, out err);
                    Assert.Equal("", err);
                    Assert.Equal(0L, Sql("select count(*) from t_et where folder_no = 9943"));
                    // After the merged folder is cleared, the four source rows are still there, so
                    // the merge copied them rather than moved them.
                    Assert.Equal(4L, Sql("select count(*) from t_et where folder_no in (9941, 9942)"));
                }
                finally
                {
                    Sql("delete from t_et where folder_no between 9941 and 9943; delete from t_data_folder where content_type = 'ET' and folder_no between 9941 and 9943");
                }
            }
        }

        [Fact]
        public void SavedSearchBecomesAReportScriptOfItsType()
        {
            Sql("delete from t_report_script where script_name = 'menu script'");
            var select = new ctlScriptSelect();
            try
            {
                // SaveScript opens a save dialog. The answer names the script and presses OK in
                // it.
                Answering(() => CommonCtlHelper.SaveScript(new ReportScript { ScriptType = "TRANSACTION_LOG", FilterType = 1, ScriptTimeType = 2, FieldNames = "TradeTime,ScaleNo" }, select), open =>
                {
                    ctlScriptConfigSaveView save = Descendants(open).OfType<ctlScriptConfigSaveView>().FirstOrDefault();
                    if (save == null)
                        return false;
                    save.cbeScriptName.Text = "menu script";
                    Call(typeof(ctlScriptConfigSaveView), save, "btnOK_Click", null, EventArgs.Empty);
                    return true;
                });
                // The stored row keeps the given script type, field list and time type.
                Assert.Equal("TRANSACTION_LOG TradeTime,ScaleNo 2", Sql("select script_type || ' ' || field_names || ' ' || script_time_type from t_report_script where script_name = 'menu script'"));
                // The selector then shows the new script's name.
                Assert.Equal("menu script", select.Text);
            }
            finally
            {
                Sql("delete from t_report_script where script_name = 'menu script'");
            }
        }

        [Fact]
        public void DatabaseTestAgainstTheLocalDatabaseReportsSuccess()
        {
            // Parses the app's own connection string into host, port, database and credentials for
            // the jdbc-style URL below.
            var connection = new NpgsqlConnectionStringBuilder(((NameValueCollection)ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]);
            string shown = null;
            using (var waiting = new frmTestWaiting())
            {
                // The notification is sent from Shown, so it goes out only once the waiting window
                // is up. ShowDialog blocks until the result box is answered.
                waiting.Shown += delegate
                {
                    CommonControl.MyModule.Instance.SendNotification("DATABASE_TEST_CONNECTION", new DatabaseConnectionBean
                    {
                        databaseType = "PostgreSQL",
                        url = "jdbc:postgresql://" + connection.Host + ":" + connection.Port + "/" + connection.Database,
                        userName = connection.Username,
                        password = connection.Password
                    });
                };
                Answering(() => waiting.ShowDialog(), open =>
                {
                    // Only a form that carries a msgbox_text field is taken as the result box. Its
                    // text is kept and the box is closed.
                    FieldInfo text = open.GetType().GetField("msgbox_text", Any);
                    if (text == null)
                        return false;
                    shown = (string)text.GetValue(open);
                    open.Close();
                    return true;
                });
            }
            Assert.Equal(LanguageTranslate.GetText("message_info_common_test_connection_succeed"), shown);
        }

        [Fact]
        public void FtpTestAgainstAClosedLocalPortFails()
        {
            // Port 0 lets the OS pick a free loopback port. Stopping the listener leaves that port
            // closed, so the FTP test has nothing to connect to and must fail.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Assert.False(new ConnectionTester().TestFtp(new FtpConnectionBean { ConnectionUri = "ftp://127.0.0.1:" + port + "//export", LoginName = "menu", LoginPwd = "menu", RemoteTransMode = 0 }));
        }
    }
}
