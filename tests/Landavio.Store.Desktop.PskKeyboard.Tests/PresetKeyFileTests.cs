/*
 * Tests exporting keyboards to a file and importing them back, driven by the same notifications
 * the list sends. Send opens a waiting window and pumps messages while a timer looks for the
 * message form, reads its text and closes it, so no dialog blocks the test. Raw SQL over the
 * keyboard table finds the rows the import created, by comparing ids before and after.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using Npgsql;
using Spring.Context.Support;
using Xunit;
using CommonModule = Landavio.Store.Desktop.CommonControl.MyModule;
using PskModule = Landavio.Store.Desktop.PskKeyboardModule.MyModule;

namespace Landavio.Store.Desktop.PskKeyboardModule.Tests
{
    /// <summary>
    /// The keyboards' export and import to a file (EXPORT_PRESETKEY / IMPORT_PRESETKEY) as the desktop's list sends
    /// them once its file dialog is answered, reaching the task service's PresetKeyOperator through the facade
    /// (App.config holds both, without the broker); the answer comes back to the waiting window. A keyboard read
    /// without a scale gets PresetKeyBatchWriter's type 0010 (seeded with its layout).
    /// </summary>
    public class PresetKeyFileTests
    {
        /// <summary>
        /// Used only by Sql, which reads ids directly from the database, bypassing the modules.
        /// </summary>
        private const string Connection = "Server=127.0.0.1;Port=5432;Database=scalemanager;User ID=scalemanager;Password=scalemanager";

        /// <summary>
        /// Runs once before the first test: it loads the Spring context, then retrieves the common
        /// controls, the keyboard module and the operator that handles the file requests.
        /// </summary>
        static PresetKeyFileTests()
        {
            ContextRegistry.GetContext();
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            LandavioAppFacade.Instance.TryRetrieveModule("PskKeyboardModule");
            LandavioAppFacade.Instance.TryRetrieveModule("PresetKeyOperator");
        }

        /// <summary>
        /// Returns the first column of every row as a string, so each query must select a text
        /// column first.
        /// </summary>
        private static List<string> Sql(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(Connection))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                List<string> ids = new List<string>();
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ids.Add(reader.GetString(0));
                    }
                }
                return ids;
            }
        }

        /// <summary>Sends the request as the list does behind its waiting window; returns the text the window shows.</summary>
        private static string Send(string name, PresetKeyExportedBean bean)
        {
            string shown = null;
            // The timer runs on the UI thread and fires only while messages are pumped, either by
            // a modal message box's own loop or by DoEvents below.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Any open form with a private instance field msgbox_text is taken as the
                    // message box. Its text is recorded and the form is closed so the sending code
                    // can continue.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        shown = (string)text.GetValue(open);
                        open.Close();
                    }
                }
            };
            timer.Start();
            using (frmTestWaiting frm = new frmTestWaiting())
            {
                // Reading Handle creates the window's handle, which delivery through its
                // BeginInvoke needs.
                Assert.NotEqual(IntPtr.Zero, frm.Handle);
                CommonModule.Instance.SendNotification(name, bean);
                // the import's answer is shown through the window's BeginInvoke
                for (int i = 0; i < 50 && shown == null; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            timer.Stop();
            return shown;
        }

        /// <summary>
        /// Flattens all pages' keys, orders them by layer, row and column, and joins them into one
        /// string. Two keyboards then compare equal whatever their ids or page order.
        /// </summary>
        private static string Describe(PskKeyboard kb)
        {
            return string.Join("; ", kb.PskPages.SelectMany(p => p.PskKeys).OrderBy(k => k.LayerNo).ThenBy(k => k.RowNo).ThenBy(k => k.ColumnNo)
                .Select(k => string.Format("L{0}R{1}C{2}#{3} {4} {5} {6}", k.LayerNo, k.RowNo, k.ColumnNo, k.KeyNo, k.KeyType, k.KeyDest, k.KeyTitle)));
        }

        [Fact]
        public void ExportedKeyboardImportsBackWithTheSameKeys()
        {
            string err;
            // A fresh temporary file name per run, deleted in the finally block.
            string file = Path.Combine(Path.GetTempPath(), "psk-" + Guid.NewGuid().ToString("N") + ".xml");
            PskKeyboard kb = PskModule.Instance.InsertOrUpdate(new PskKeyboard { KeyboardName = "t029-file", LayerCount = 2, FolderNo = 0, Zone = new Zone { Id = "NA" }, KeyboardType = new PskKeyboardType { Id = "0001" } }, out err);
            Assert.True(string.IsNullOrEmpty(err), err);
            // The ids of existing type-0010 keyboards, so the one the import adds can be found by
            // difference.
            List<string> before = Sql("select id from t_psk_keyboard where keyboard_type = '0010'");
            List<string> imported = new List<string>();
            try
            {
                PskPage page = kb.PskPages[0];
                List<PskKey> keys = new List<PskKey>();
                // Two ordinary keys on layer 1 and a motion key on layer 2, so the export must
                // carry both layers and both key types.
                foreach (var k in new[] { new { L = 1, R = 1, C = 1, T = PskKey.KeyTypesEnum.Ordinary, D = "101", N = "apples" }, new { L = 1, R = 2, C = 3, T = PskKey.KeyTypesEnum.Ordinary, D = "102", N = "pears" }, new { L = 2, R = 1, C = 2, T = PskKey.KeyTypesEnum.Motion, D = "FastTender(1)", N = "cash" } })
                {
                    PskKey key = PskHelper.NewPskKey(page);
                    key.KeyNo = keys.Count + 1; key.LayerNo = k.L; key.RowNo = k.R; key.ColumnNo = k.C; key.KeyType = (int)k.T; key.KeyDest = k.D; key.KeyTitle = k.N;
                    keys.Add(key);
                }
                PskModule.Instance.InsertOrUpdate(keys, out err);
                Assert.True(string.IsNullOrEmpty(err), err);
                // The expected text comes from the keyboard as loaded back, so both sides of the
                // comparison pass through the same load.
                string expected = Describe(PskModule.Instance.LoadPskKeyboardByID(kb.Id, ref err));

                string done = CommonText.GetCommonText(TextType.Succend);
                Assert.Equal(done, Send("EXPORT_PRESETKEY", new PresetKeyExportedBean { FilePath = file, KeyboardIdList = new List<string> { kb.Id } }));
                Assert.Equal(done, Send("IMPORT_PRESETKEY", new PresetKeyExportedBean { FilePath = file }));

                // Single fails unless the import added exactly one type-0010 keyboard.
                imported = Sql("select id from t_psk_keyboard where keyboard_type = '0010'").Except(before).ToList();
                Assert.Equal(expected, Describe(PskModule.Instance.LoadPskKeyboardByID(imported.Single(), ref err)));
            }
            finally
            {
                // Deletes the imported keyboard and the original even when an assertion fails;
                // imported is still empty if the import was never reached.
                PskModule.Instance.DeletePsks(imported.Concat(new[] { kb.Id }).ToList(), out err);
                File.Delete(file);
            }
        }

        [Fact]
        public void ImportOfAMissingFileFailsAndSavesNothing()
        {
            List<string> before = Sql("select id from t_psk_keyboard");
            // The import must answer with the main error text, and the sorted list of keyboard ids
            // must be unchanged afterwards.
            Assert.Equal(CommonText.GetCommonText(TextType.MainError), Send("IMPORT_PRESETKEY", new PresetKeyExportedBean { FilePath = "/nonexistent/psk.xml" }));
            Assert.Equal(before.OrderBy(i => i), Sql("select id from t_psk_keyboard").OrderBy(i => i));
        }
    }
}
