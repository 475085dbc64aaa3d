/*
 * Round-trips a scale's tare records through back-up and restore. The static constructor fetches
 * two modules and runs the task service start script once. The test writes two tares into the XML
 * file the task service keeps for the scale, backs the scale up into a new data folder, and polls
 * the database until both tares are stored under that folder. It then stores a third tare under
 * the next folder number, empties the file, sends all data of the folder back, and polls until the
 * file holds the first two tares but not the third. The finally block removes the folder and its
 * rows and puts back the file's earlier text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Spring.Context.Support;
using Xunit;

namespace Landavio.Store.Desktop.Scale.Tests
{
    /// <summary>
    /// The scale screen's back-up (F24) and restore (F25) of a scale's data: one task of many data
    /// types through the task service (scripts/taskservice.sh) to its stand-in scale 1 (127.0.0.1).
    /// </summary>
    public class ScaleBackupTests
    {
        /// <summary>
        /// Four levels above the test binary's directory, from which both the script and the task
        /// service's build output are found.
        /// </summary>
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        /// <summary>
        /// Tare file kept by the task service's build, in a folder named after the scale's network
        /// host.
        /// </summary>
        private static readonly string HeldTares = Path.Combine(Root, "053_LandavioStoreTaskService", "bin", "Debug", "ScaleDevice", "127.0.0.1", "Tare.xml");

        static ScaleBackupTests()
        {
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
            // WaitForExit blocks until the start script returns. A static constructor runs once
            // for the class, before the test.
            Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "scripts", "taskservice.sh") + " start") { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>Runs the action while a timer closes the progress dialog it opens.</summary>
        private static void Closing(Action action)
        {
            // Forms already open are remembered, so the timer closes only forms opened by the
            // action.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer { Interval = 300 };
            // This is a Windows Forms timer, so ticks run on the UI thread only while messages are
            // pumped, for example inside a modal dialog's loop. Every 300 ms it closes each form
            // that is new since the action started.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Except(before).ToList().ForEach(f => f.Close());
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Polls for up to 60 s, pumping messages and sleeping 200 ms between checks. It returns
        /// one final evaluation, so a condition met at the deadline still counts.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(200);
            }
            return condition();
        }

        private static long Tares(string sql, int folderNo)
        {
            using (var db = new Npgsql.NpgsqlConnection(((System.Collections.Specialized.NameValueCollection)System.Configuration.ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]))
            using (var command = new Npgsql.NpgsqlCommand(sql, db))
            {
                db.Open();
                command.Parameters.AddWithValue("folder", folderNo);
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        [Fact]
        public void BackUpPutsTheScalesTaresIntoTheNewFolderAndRestoreSendsOnlyThatFoldersBack()
        {
            // The scale with id SCALE_1, looked up through the Spring context.
            List<Domain.Entity.Scale> scales = new List<Domain.Entity.Scale> { ((IScaleService)ContextRegistry.GetContext()["ScaleService"]).Find("SCALE_1") };
            IDataFolderService folders = (IDataFolderService)ContextRegistry.GetContext()["DataFolderService"];
            DataFolder folder = new DataFolder { FolderNo = 9171, FolderName = "B16 back-up", ContentType = DataTypeEnum.ScaleList.ToString(), CDatetime = DateTime.Now, MDatetime = DateTime.Now };
            // The id returned by Create is needed to delete the folder in finally.
            folder.Id = folders.Create(folder);
            // The file's earlier text is kept. If the file did not exist, held stays null and the
            // file is left as the test wrote it.
            string held = File.Exists(HeldTares) ? File.ReadAllText(HeldTares) : null;
            try
            {
                // Two tares, 91601 and 91602, for the back-up to pick up.
                File.WriteAllText(HeldTares, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Data><Tare>"
                    + "<Tare><ID>91601</ID><TareWeight Name=\"B16 tray\" UnitOfMeasureCode=\"KGM\">0.1</TareWeight></Tare>"
                    + "<Tare><ID>91602</ID><TareWeight Name=\"B16 box\" UnitOfMeasureCode=\"KGM\">0.2</TareWeight></Tare></Tare></Data>");
                Closing(() => new CommonControl.TaskSend().DoBackUpScaleData(scales, "", false, folder.FolderNo, scales[0].Id));
                // Back-up counts as done once both tare numbers are stored under the new folder.
                Assert.True(WaitFor(() => Tares("select count(*) from t_tare where folder_no = @folder and tare_no in (91601, 91602)", folder.FolderNo) == 2));

                // A tare of another folder stays out of the restore.
                Tares("insert into t_tare (id, folder_no, tare_no, tare_name, tare_weight, unit_of_measure) values ('B16-OTHER', @folder, 91603, 'B16 other', 0.3, 'KGM')", folder.FolderNo + 1);
                // An empty Data element, so tares in the file afterwards can only have come from
                // the send.
                File.WriteAllText(HeldTares, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Data />");
                Closing(() => new CommonControl.TaskSend().DoSendAllScaleData(scales, false, folder.FolderNo, scales[0].Id));
                Assert.True(WaitFor(() => File.ReadAllText(HeldTares).Contains("<ID>91601</ID>") && File.ReadAllText(HeldTares).Contains("<ID>91602</ID>")));
                // Tare 91603 sits under the next folder number, so the send must leave it out.
                Assert.DoesNotContain("<ID>91603</ID>", File.ReadAllText(HeldTares));
            }
            finally
            {
                // Deletes the folder's rows and, by id, the row stored under the other folder
                // number.
                Tares("delete from t_tare where folder_no = @folder or id = 'B16-OTHER'", folder.FolderNo);
                folders.Delete(new List<string> { folder.Id });
                if (held != null)
                {
                    File.WriteAllText(HeldTares, held);
                }
            }
        }
    }
}
