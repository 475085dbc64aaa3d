/*
 * Drives the backup, restore, licence and feedback commands by reaching into their controls'
 * private fields and click handlers through reflection, then checks each effect with direct SQL on
 * the configured PostgreSQL database. A static constructor loads the needed modules and logs in
 * the admin once, before any test in the class runs. Scalar, Field and Click are the shared
 * helpers the tests build on. Tests that write rows remove them in finally blocks, so a failed
 * assertion leaves the table as it was.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Nms;
using Npgsql;
using Xunit;

namespace Landavio.Store.Desktop.Menu.Tests
{
    /// <summary>
    /// Main-menu commands of the desktop (ScaleInstruction) through their own controls, behind LoginForm's trial
    /// check (the user is noted as MyModule.Login finds it), on the seeded database of scripts/db.sh. The back-up
    /// and restore reach the task service's DatabaseOperator through the facade (App.config holds both).
    /// </summary>
    public class MenuCommandTests
    {
        /// <summary>
        /// Private instance members only. Public or static members are not found with these flags,
        /// GetField or GetMethod then return null, and Field or Click throws
        /// NullReferenceException.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Runs once, before any test here first uses the class, so the modules are loaded and the
        /// admin is the current user for every test.
        /// </summary>
        static MenuCommandTests()
        {
            LandavioAppFacade.Instance.TryRetrieveModule("DesktopMainModule");
            LandavioAppFacade.Instance.TryRetrieveModule("DatabaseOperator");
            CurrentUser.Init(MyModule.Instance.Login("admin"));
        }

        private static object Scalar(string sql, params object[] nameValues)
        {
            using (var db = new NpgsqlConnection(((NameValueCollection)ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]))
            using (var command = new NpgsqlCommand(sql, db))
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                db.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Reads a private field declared on the owner's runtime type and casts it. A wrong name
        /// gives NullReferenceException and a wrong T gives InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Private).GetValue(owner);

        /// <summary>
        /// Calls a private event handler directly with a null sender and empty args, without going
        /// through the button.
        /// </summary>
        private static void Click(object control, string handler) => control.GetType().GetMethod(handler, Private).Invoke(control, new object[] { null, EventArgs.Empty });

        [Fact]
        public void BackupWritesAFileAndRestoreBringsADeletedRowBack()
        {
            // A new folder per run, so Single() below sees only this run's backup.
            string folder = Path.Combine(Path.GetTempPath(), "menu-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Scalar("insert into t_evaluation (id, remark) values (@id, 'backed up')", "id", "MENU-TEST");
            try
            {
                var backup = new ctlBackup();
                using (var form = new Form())
                {
                    // Disposing the form when the using ends also disposes the hosted control.
                    form.Controls.Add(backup);
                    Field<TextEdit>(backup, "txtPath").Text = folder;
                    Click(backup, "btnBackup_Click");
                }
                // Single throws unless exactly one .bak file was written, and the dump must name
                // the table that holds the test row.
                string file = Directory.GetFiles(folder, "*.bak").Single();
                Assert.Contains("t_evaluation", File.ReadAllText(file));

                // Deleting the row after the backup lets the restore prove itself by bringing the
                // row back.
                Scalar("delete from t_evaluation where id = @id", "id", "MENU-TEST");
                using (var waiting = new frmWaiting(false))
                {
                    // the answer comes back to the shown window (its handle), as after ShowDialog
                    Assert.NotEqual(IntPtr.Zero, waiting.Handle);
                    waiting.Restore(file);
                }
                Assert.Equal("backed up", Scalar("select remark from t_evaluation where id = @id", "id", "MENU-TEST"));
            }
            finally
            {
                // Removes the row whether or not the restore brought it back, then deletes the
                // temp folder and the backup in it.
                Scalar("delete from t_evaluation where id = @id", "id", "MENU-TEST");
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ARestoreOfAMissingFileFails()
        {
            // The path cannot exist, so Operate has nothing to restore and must report false.
            var bean = new DatabaseOperateBean { FilePath = "/nonexistent/menu.bak", OperateType = "Restore" };
            Assert.False(new Landavio.Store.TaskService.DatabaseOperator().Operate(bean));
        }

        [Fact]
        public void LicenceRefusalLeavesTheFeaturesOff()
        {
            var licence = new ctlLicense();
            var old = Field<ctlOldLicense>(licence, "ctlOldLicense1");
            // Only labels that carry a Tag are the per-feature state labels. At least one is
            // required, or Assert.All below would pass with nothing checked.
            var states = Field<TableLayoutPanel>(old, "m_myLayoutPanel").Controls.OfType<LabelControl>().Where(l => l.Tag != null).ToList();
            Assert.NotEmpty(states);

            // what the licence server stand-in answers: the request back, Result false, no feature enabled
            var timer = new Timer { Interval = 100 };
            // A WinForms timer ticks only while the UI thread pumps messages, which here means
            // inside any modal dialog that UpdateRegeister opens. Each tick closes every open
            // form, copied to a list first because closing a form changes OpenForms.
            timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close(); };
            timer.Start();
            old.UpdateRegeister(new LicenseBean { Lid = "ABCD", Result = false, EnabledFeatureIds = new List<string>() });
            timer.Stop();

            // Every state label must show the inactivated text, and no feature row may be enabled
            // in either column.
            Assert.All(states, l => Assert.Equal(LanguageTranslate.GetText("ui_license_inactivated"), l.Text));
            Assert.Equal(0L, Scalar("select count(*) from t_lic_feature where is_enabled_new = 1 or is_enabled_legacy = 1"));
        }

        [Fact]
        public void FeedbackSavesTheEvaluationOfThisVersion()
        {
            var feedback = new ctlFeedback();
            using (var form = new Form())
            {
                form.Controls.Add(feedback);
                Field<Control>(feedback, "newMemoEdit1").Text = "menu test remark";
                Click(feedback, "btnOK_Click");
            }
            try
            {
                // The row is found by the current version and user, so the remark typed above must
                // be the one that was stored.
                Assert.Equal("menu test remark", Scalar("select remark from t_evaluation where software_version = @v and creator = @u", "v", IniSetting.SoftVersion(), "u", CurrentUser.Id));
            }
            finally
            {
                Scalar("delete from t_evaluation where software_version = @v and creator = @u", "v", IniSetting.SoftVersion(), "u", CurrentUser.Id);
            }
        }
    }
}
