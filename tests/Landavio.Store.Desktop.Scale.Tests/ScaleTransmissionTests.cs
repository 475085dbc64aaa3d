/*
 * Drives the scale screen's panels and dialogs through reflection on their private handlers and
 * fields, then checks that what they send reaches scale 1 or the transmission tables. The static
 * constructor loads the modules and runs the service start script once, before the first test in
 * the class. In each test a value is set, and a private handler is invoked inside Answering, which
 * confirms or closes any windows that handler opens. WaitFor then polls until the service's held
 * files, an editor field or a database count shows the result. The finally blocks restore changed
 * values, delete created records or files, or close the test's form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.ScaleModule;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Spring.Context.Support;
using Xunit;

namespace Landavio.Store.Desktop.Scale.Tests
{
    /// <summary>
    /// The scale screen's sends that end at a scale: over the broker (011) to the task service
    /// (scripts/taskservice.sh, started here when it is not running) and its stand-in scale 1
    /// (127.0.0.1), whose data the test reads from the service's ScaleDevice folder.
    /// </summary>
    public class ScaleTransmissionTests
    {
        /// <summary>
        /// Binding flags for private instance members, used by Field, Click, Answering and the
        /// SendDatas call to reach members the controls do not expose.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Four directory levels above the test's output folder. The held scale folder and the
        /// service script are both resolved from here, so both paths break if the output folder
        /// sits at a different depth.
        /// </summary>
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        /// <summary>
        /// Folder where the task service keeps what it holds for the scale at 127.0.0.1. HeldText
        /// and the rights test read the sent data from here.
        /// </summary>
        private static readonly string Held = Path.Combine(Root, "053_LandavioStoreTaskService", "bin", "Debug", "ScaleDevice", "127.0.0.1");

        static ScaleTransmissionTests()
        {
            // TryRetrieveModule is called only for its loading side effect. The returned modules
            // are discarded.
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            LandavioAppFacade.Instance.TryRetrieveModule("ScaleModule");
            LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
            // Runs the script with the start argument and blocks until the script exits. Nothing
            // in this class stops the service again.
            Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "scripts", "taskservice.sh") + " start") { UseShellExecute = false }).WaitForExit();
            // Sets a shared static flag for the whole test run. Nothing here resets it.
            CommonMethods.SasIsOk = true;
        }

        /// <summary>Scale 1 as the scale list shows it online (the panels send to online scales only).</summary>
        private static Domain.Entity.Scale Scale1()
        {
            // Loads the scale through the ScaleService object in the Spring context. A null result
            // would throw on the next line.
            Domain.Entity.Scale scale = ((IScaleService)ContextRegistry.GetContext()["ScaleService"]).Find("SCALE_1");
            // The status is set on the loaded entity only. Nothing here saves it back.
            scale.OnlineStatus = 1;
            return scale;
        }

        /// <summary>
        /// Reads a private field by name and casts it. An unknown name gives a null FieldInfo, so
        /// the call throws and the test fails.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        /// <summary>
        /// Calls a private event handler with a null sender and empty EventArgs. The handler must
        /// take (object, EventArgs).
        /// </summary>
        private static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, Private).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer answers the windows it opens: the scale selection with OK,
        /// message boxes (their text kept) and the others closed, all of them after 30 s.
        /// </summary>
        private static List<string> Answering(Action action)
        {
            // Holds the text of each message box closed, in the order the timer met them. It is
            // returned so tests can assert on it.
            List<string> messages = new List<string>();
            // Snapshot of the forms already open. Only windows opened by the action are touched,
            // never a host form the test showed beforehand.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // Deadline after which even the waiting window is closed. At 300 ms per tick, that is
            // about 100 ticks.
            DateTime end = DateTime.Now.AddSeconds(30);
            // A Windows Forms timer ticks on the UI thread, so ticks run only while the action
            // pumps messages, for example inside a modal dialog's loop or WaitFor's DoEvents.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the set first, because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    // The checks run in order. A form hosting the scale selection control is
                    // confirmed, a form with a msgbox_text field is treated as a message box, and
                    // any other form is closed unless it is the waiting window before the
                    // deadline.
                    CommonControl.ctlScaleSelect select = open.Controls.OfType<CommonControl.ctlScaleSelect>().FirstOrDefault();
                    FieldInfo text = open.GetType().GetField("msgbox_text", Private);
                    if (select != null)
                    {
                        // The form is not closed here. If it is still open, the next tick finds it
                        // again and calls OkClick again.
                        select.OkClick();
                    }
                    else if (text != null)
                    {
                        messages.Add((string)text.GetValue(open));
                        open.Close();
                    }
                    else if (!(open is CommonControl.frmTestWaiting) || DateTime.Now > end)
                    {
                        open.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is stopped in finally, so a throwing action does not leave it closing
                // windows during later tests.
                timer.Stop();
            }
            return messages;
        }

        /// <summary>
        /// Polls every 100 ms for up to 30 s, pumping messages between checks so UI-thread work and
        /// the Answering timer can run. It returns one last check, so a condition met just after
        /// the deadline still passes.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            return condition();
        }

        private static string HeldText(string type)
        {
            string file = Path.Combine(Held, type + ".xml");
            // A missing file gives an empty string, so a Contains or regex check simply fails and
            // WaitFor keeps polling.
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        [Fact]
        public void MarketSentFromItsPanelReachesTheScale()
        {
            Domain.Entity.Scale scale = Scale1();
            // The market is loaded before the change so finally can put its name back. errorText
            // is not checked.
            Market market = ScaleModule.MyModule.Instance.LoadMarket(scale.SubType.Id, out string errorText);
            // The ticks make the sent name unique, so text left in the held file by an earlier run
            // does not match.
            string name = market.MarketName, sent = "B16 market " + DateTime.Now.Ticks;
            try
            {
                ctlMarket panel = (ctlMarket)ScaleConfigHelper.ShowConfig("Market", "Market", new List<Domain.Entity.Scale> { scale });
                Field<Control>(panel, "txtMarketName").Text = sent;
                // The send must open no message box. Any text caught by Answering fails the test.
                Assert.Empty(Answering(() => Click(panel, "bbiSend_Click")));
                Assert.True(WaitFor(() => HeldText("ConfigValue").Contains(sent)));
            }
            finally
            {
                market.MarketName = name;
                ScaleModule.MyModule.Instance.UpdateMarket(market, out errorText);
            }
        }

        [Fact]
        public void AdvancedSettingSentGoesToTheScaleAsTheSettingOfItsType()
        {
            Domain.Entity.Scale scale = Scale1();
            ctlCommonConfig panel = (ctlCommonConfig)ScaleConfigHelper.ShowConfig("Printing", "Printing", new List<Domain.Entity.Scale> { scale });
            // The PrintCopies editor is taken from the panel's private dictionary of editors,
            // keyed by setting name. A missing key throws KeyNotFoundException.
            DevExpress.XtraEditors.TextEdit copies = Field<Dictionary<string, DevExpress.XtraEditors.TextEdit>>(panel, "m_Edits")["PrintCopies"];
            string before = copies.Text;
            try
            {
                // Toggles between 7 and 8 so the new value always differs from the old one: 7
                // becomes 8, and anything else becomes 7.
                copies.Text = before == "7" ? "8" : "7";
                // The save must succeed before sending.
                Assert.True(panel.Save());
                // SendDatas is invoked directly. Its message boxes are answered but, unlike in the
                // market test, not checked.
                Answering(() => panel.GetType().GetMethod("SendDatas", Private).Invoke(panel, null));
                // Matches the setting's Name and Value elements with any whitespace between them,
                // e.g. <Name>PrintCopies</Name> followed by <Value>8</Value>.
                Assert.True(WaitFor(() => Regex.IsMatch(HeldText("ConfigValue"), "<Name>PrintCopies</Name>\\s*<Value>" + copies.Text + "</Value>")));
            }
            finally
            {
                // Restores the old text and saves it. The Save result is ignored here.
                copies.Text = before;
                panel.Save();
            }
        }

        [Fact]
        public void RightsSentToAScaleAreRetrievedIntoTheOpenEditor()
        {
            // The editor is hosted in a shown form, so it has a window handle when its handlers
            // run.
            ctlRoleMain editor = new ctlRoleMain { SelectedScale = Scale1() };
            Form form = new Form { Size = new Size(800, 600) };
            form.Controls.Add(editor);
            form.Show();
            try
            {
                string menu = "B16 menu " + DateTime.Now.Ticks;
                // One menu node with a unique local name. The function and domain lists are empty
                // arrays rather than null.
                editor.FillData(new AccessRights { MenuNode = new[] { new MenuNode { Name = "Menu", Number = "1", LocalName = menu, ADS = "1" } }, Function = new Function[0], Domain = new Domain.Business.Domain[0] });
                // Download sends the filled rights to the scale. The check reads them back from
                // the held Files folder.
                Answering(() => Click(editor, "btnDownLoad_Click"));
                Assert.True(WaitFor(() => File.Exists(Path.Combine(Held, "Files", "AccessRights.xml")) && File.ReadAllText(Path.Combine(Held, "Files", "AccessRights.xml")).Contains(menu)));

                // The editor is cleared before retrieval, so a menu with that name can only come
                // back from the scale.
                editor.FillData(new AccessRights { MenuNode = new MenuNode[0], Function = new Function[0], Domain = new Domain.Business.Domain[0] });
                Answering(() => Click(editor, "btnRetrieve_Click"));
                // The private field is read on every check, so a replaced rights object is seen.
                Assert.True(WaitFor(() => Field<AccessRights>(editor, "m_AccessRights").MenuNode.Any(n => n.LocalName == menu)));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ScaleListRetrievedIntoAFolderEndsSuccessfully()
        {
            IDataFolderService folders = (IDataFolderService)ContextRegistry.GetContext()["DataFolderService"];
            // Creation and change times are set to now. Create returns the new id, which finally
            // uses to delete the folder.
            DataFolder folder = new DataFolder { FolderNo = 9170, FolderName = "B16 scale list", ContentType = DataTypeEnum.ScaleList.ToString(), CDatetime = DateTime.Now, MDatetime = DateTime.Now };
            folder.Id = folders.Create(folder);
            // Bounds the query to tasks created from this point on. Count moves the bound one
            // second earlier, so a task stamped in the same second still counts.
            DateTime start = DateTime.Now;
            // Counts successful scale results of ScaleList transmissions to SCALE_1 whose task was
            // created since the start. Exactly one is required, so a second matching task would
            // fail the test.
            string ended = "select count(*) from t_trans_exec_scale s join t_trans_exec e on s.trans_exec = e.id join t_task_transmission t on e.task_trans = t.id"
                + " where t.content_info like '%\"ScaleList\"%' and t.scales = 'SCALE_1' and s.result = 1 and e.task in (select id from t_task where c_datetime >= @start)";
            try
            {
                // Asks for the scale list of scale 1 into the new folder, addressed by its number.
                Answering(() => new CommonControl.TaskSend().DoRecover(new List<Domain.Entity.Scale> { Scale1() }, DataTypeEnum.ScaleList.ToString(), false, folder.FolderNo, ""));
                Assert.True(WaitFor(() => Count(ended, start) == 1));
            }
            finally
            {
                folders.Delete(new List<string> { folder.Id });
            }
        }

        private static long Count(string sql, DateTime start)
        {
            // Opens a new connection on each call, using the connection string from the
            // databaseSettings section of the app config.
            using (var db = new Npgsql.NpgsqlConnection(((System.Collections.Specialized.NameValueCollection)System.Configuration.ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]))
            using (var command = new Npgsql.NpgsqlCommand(sql, db))
            {
                db.Open();
                command.Parameters.AddWithValue("start", start.AddSeconds(-1));
                // The cast to long matches the bigint that PostgreSQL's count(*) returns.
                return (long)command.ExecuteScalar();
            }
        }

        [Fact]
        public void PackagePathsAreTakenByTheUpgradeServerAndTheWaitingWindowTellsOfIt()
        {
            // Ticks keep the temp file name unique. The file gets a short text and is deleted in
            // finally.
            string package = Path.Combine(Path.GetTempPath(), "b16-portal-" + DateTime.Now.Ticks + ".deb");
            File.WriteAllText(package, "portal");
            CommonControl.ctlMotaPathSettings settings = new CommonControl.ctlMotaPathSettings();
            // The host form is never shown, so Answering's snapshot leaves it alone. The OK
            // handler must set this form's DialogResult, which is asserted below.
            Form form = new Form();
            form.Controls.Add(settings);
            try
            {
                Field<Control>(settings, "txt1").Text = package;
                List<string> messages = Answering(() => Click(settings, "btn_ok_Click"));
                // Exactly one message box is expected, and it must carry the common success text.
                Assert.Equal(new[] { CommonText.GetCommonText(TextType.Succend) }, messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            finally
            {
                form.Dispose();
                File.Delete(package);
            }
        }
    }
}
