/*
 * Tests saving keyboards with keys, the automatic placement of keys in three orders, and opening
 * the editor from SellCommand. The static constructor adds the T029 keyboard type and its 2-by-3
 * detail once, ignoring conflicts, then retrieves the modules. NewKeyboard saves a keyboard of
 * that type, and the tests that use it delete it in a finally block. FormCatcher takes
 * GET_PSK_FORM after SellCommand is removed, so the test receives the form instead of having it
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.PskKeyboardModule;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Npgsql;
using Spring.Context.Support;
using Xunit;
using PskModule = Landavio.Store.Desktop.PskKeyboardModule.MyModule;
using ShellModule = Landavio.Store.SellCommand.MyModule;

namespace Landavio.Store.Desktop.PskKeyboardModule.Tests
{
    /// <summary>
    /// Keeps the form that the keyboard module publishes as GET_PSK_FORM.
    /// </summary>
    public class FormCatcher : Module
    {
        /// <summary>
        /// Stays null until a GET_PSK_FORM notification arrives; a body that is not a Form also
        /// leaves it null.
        /// </summary>
        public Form Form;
        public override string ModuleName { get { return "FormCatcher"; } }
        public override IList<string> ListNotificationInterests() { return new List<string> { "GET_PSK_FORM" }; }
        public override void HandleNotification(INotification notification) { Form = notification.Body as Form; }
    }

    /// <summary>
    /// The keyboard module and SellCommand as the programs join them (Spring, App.config), on the database
    /// of scripts/db.sh; keyboards use a keyboard type of their own (T029: 2 rows of 3 keys).
    /// </summary>
    public class PskKeyboardTests
    {
        private static readonly LandavioAppFacade Facade = (LandavioAppFacade)LandavioAppFacade.Instance;

        static PskKeyboardTests()
        {
            ContextRegistry.GetContext();
            using (NpgsqlConnection conn = new NpgsqlConnection("Server=127.0.0.1;Port=5432;Database=scalemanager;User ID=scalemanager;Password=scalemanager"))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(
                    "INSERT INTO t_psk_keyboard_type (id, type_name, is_enabled, use_predefined, use_func_key, scale_type, type_order) VALUES (@id, @id, 1, 0, 0, 'bPro', 99) ON CONFLICT DO NOTHING;" +
                    "INSERT INTO t_psk_keyboard_type_detail (id, row_count, column_count, view_column_count, key_count, key_height, key_width, line_spacing, column_spacing, margin_top, margin_left, keyboard_type) " +
                    "VALUES (@id, 2, 3, 3, 6, 10, 10, 1, 1, 0, 0, @id) ON CONFLICT DO NOTHING", conn);
                cmd.Parameters.AddWithValue("id", "T029");
                cmd.ExecuteNonQuery();
            }
            // The modules are retrieved only after the keyboard type exists in the database.
            Facade.TryRetrieveModule("CommonControl");
            Facade.TryRetrieveModule("PskKeyboardModule");
        }

        private static PskKeyboard NewKeyboard(string name)
        {
            string err;
            // The saved keyboard is returned, and its first page is used to create keys.
            PskKeyboard kb = new PskKeyboard { KeyboardName = name, LayerCount = 1, FolderNo = 0, KeyboardType = new PskKeyboardType { Id = "T029" } };
            kb = PskModule.Instance.InsertOrUpdate(kb, out err);
            Assert.True(string.IsNullOrEmpty(err), err);
            return kb;
        }

        [Fact]
        public void KeyboardSavedWithKeysIsReadBack()
        {
            PskKeyboard kb = NewKeyboard("t029-keys");
            string err;
            try
            {
                PskPage page = kb.PskPages[0];
                List<PskKey> keys = new List<PskKey>();
                for (int i = 1; i <= 2; i++)
                {
                    PskKey key = PskHelper.NewPskKey(page);
                    // Two ordinary keys in row 1, columns 1 and 2, with destinations 101 and 102.
                    key.LayerNo = 1; key.RowNo = 1; key.ColumnNo = i; key.KeyType = 1; key.KeyDest = (100 + i).ToString(); key.KeyTitle = "plu" + i;
                    keys.Add(key);
                }
                PskModule.Instance.InsertOrUpdate(keys, out err);
                Assert.True(string.IsNullOrEmpty(err), err);

                PskKeyboard read = PskModule.Instance.LoadPskKeyboardByID(kb.Id, ref err);
                // Keys are ordered by column so the destinations line up as 101, 102.
                List<PskKey> readKeys = read.PskPages.SelectMany(p => p.PskKeys).OrderBy(k => k.ColumnNo).ToList();
                Assert.Equal(new[] { "101", "102" }, readKeys.Select(k => k.KeyDest));
                Assert.Equal(new[] { "plu1", "plu2" }, readKeys.Select(k => k.KeyTitle));
            }
            finally
            {
                PskModule.Instance.DeletePsks(new List<string> { kb.Id }, out err);
            }
        }

        // Two layers of 2 x 3 keys; the third key goes where the chosen order (PskSet/AutoLayer) puts it.
        [Theory]
        [InlineData(AlignMode.Auto, 1, 3, 1)]
        [InlineData(AlignMode.Row, 1, 3, 1)]
        [InlineData(AlignMode.Psk, 1, 2, 1)]
        public void AutoLayoutPlacesTheKeysInTheChosenOrder(AlignMode mode, int row, int column, int layer)
        {
            PskKeyboardType type = new PskKeyboardType { Id = "T029" };
            // This keyboard is never saved; its single page gets its 2-by-3 layout in memory, so
            // the layout runs without the database.
            PskKeyboard kb = new PskKeyboard { LayerCount = 2, KeyContent = 2, KeyboardType = type };
            kb.PskPages.Add(new PskPage { PageNo = 1, Keyboard = kb, KeyboardTypeDetail = new PskKeyboardTypeDetail { RowCount = 2, ColumnCount = 3, ViewColumnCount = 3, KeyHeight = 10, KeyWidth = 10, LineSpacing = 1, ColumnSpacing = 1, KeyboardType = type } });
            ctlPresetKeyMenu menu = new ctlPresetKeyMenu();
            // The integer value of the align mode selects the placement order in the menu.
            menu.SetChecked((int)mode);
            menu.ctlPresetkeyLoad1.InitPresetkey(kb);

            List<PskKey> keys = Enumerable.Range(1, 4).Select(i => new PskKey { KeyType = 1, KeyDest = i.ToString(), KeyTitle = "k" + i }).ToList();
            menu.ctlPresetkeyLoad1.AutoInPut(keys);

            // Empty slots are dropped. A count of 4 means each of the four given keys was placed
            // once.
            List<PskKey> placed = menu.ctlPresetkeyLoad1.GetValue().Where(k => !string.IsNullOrEmpty(k.KeyDest)).ToList();
            Assert.Equal(4, placed.Count);
            PskKey third = placed.Single(k => k.KeyDest == "3");
            PskKey fourth = placed.Single(k => k.KeyDest == "4");
            Assert.Equal(row, third.RowNo);
            Assert.Equal(column, third.ColumnNo);
            Assert.Equal(layer, third.LayerNo);
            // Auto fills all of layer 1 first; Row and Psk reach layer 2 within the first row.
            Assert.Equal(mode == AlignMode.Auto ? 1 : 2, mode == AlignMode.Psk ? placed.Single(k => k.KeyDest == "2").LayerNo : fourth.LayerNo);
        }

        [Fact]
        public void SellCommandOpensTheEditorOnlyForAUserWithTheEditRight()
        {
            PskKeyboard kb = NewKeyboard("t029-shell");
            string err;
            try
            {
                Facade.TryRetrieveModule("ShellCommand");
                // An unknown user lacks the edit right, and admin has it.
                Assert.False(ShellModule.Instance.IsCanEditPsk("t029-nobody"));
                Assert.True(ShellModule.Instance.IsCanEditPsk("admin"));
                // The current user is set from the admin login before the edit request is sent.
                CurrentUser.Init(ShellModule.Instance.Login("admin"));
                // SellCommand's own GET_PSK_FORM handler shows the form modally and ends the process.
                Facade.RemoveModule("ShellCommand");

                // Retrieving FormCatcher registers it on the facade, so it receives GET_PSK_FORM.
                FormCatcher catcher = (FormCatcher)Facade.TryRetrieveModule("FormCatcher");
                Facade.SendNotification("PSK_EDIT", kb.KeyboardName);
                Assert.NotNull(catcher.Form);
                // Searches the form's controls and one level of their children. First throws if no
                // editor is found.
                Assert.IsType<ctlPresetkeySet>(catcher.Form.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.OfType<Control>())).First(c => c is ctlPresetkeySet));
                // The caught form is disposed here, because nothing else owns it.
                catcher.Form.Dispose();
            }
            finally
            {
                PskModule.Instance.DeletePsks(new List<string> { kb.Id }, out err);
            }
        }
    }
}
