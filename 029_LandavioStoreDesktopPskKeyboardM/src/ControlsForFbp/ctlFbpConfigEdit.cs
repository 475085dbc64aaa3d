/*
 * Edits the UI settings of one FBP keyboard. Init loads the settings menus that apply to the scale
 * type and the values already stored for the keyboard, then builds one row per menu: a check box
 * and a value box. m_menus, m_checks and m_texts stay parallel by index, and m_values maps a menu
 * id to its stored value. OK turns each row into a save, a delete or nothing; it deletes first and
 * saves only if that worked. Cancel just closes the host form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    /// <summary>
    /// The scale UI settings of an FBP keyboard: one line per settings menu of its scale type,
    /// switched on with its value or off. OK stores the lines that are on and removes the others.
    /// </summary>
    public class ctlFbpConfigEdit : XtraUserControl
    {
        private const int LineHeight = 28;
        /// <summary>
        /// Size hints for the host form; of the two, only totalHeight is recomputed, in Init.
        /// </summary>
        public int totalWidth = 600;
        public int totalHeight = 200;
        private string m_keyboardId;
        private readonly List<PskUiSettingsMenu> m_menus = new List<PskUiSettingsMenu>();
        /// <summary>
        /// Keyed by PskUiSettingsMenu.Id; a row starts switched on exactly when its menu has an
        /// entry here.
        /// </summary>
        private readonly Dictionary<string, PskUiSettingsValue> m_values = new Dictionary<string, PskUiSettingsValue>();
        private readonly List<CheckEdit> m_checks = new List<CheckEdit>();
        private readonly List<TextEdit> m_texts = new List<TextEdit>();
        private TableLayoutPanel tableLayoutPanel1;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlFbpConfigEdit()
        {
            tableLayoutPanel1 = new TableLayoutPanel() { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 2 };
            // The check boxes with the menu names take 60 percent of the width, the values 40.
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnOK = new MyButton() { Text = CommonText.GetCommonText(TextType.Ok) };
            btnCancel = new MyButton() { Text = CommonText.GetCommonText(TextType.Cancel) };
            buttons.Controls.Add(btnCancel);
            // In a right-to-left flow, adding Cancel first puts it at the right edge with OK to
            // its left.
            buttons.Controls.Add(btnOK);
            // The fill table is added before the bottom strip, so the strip is docked first and
            // the table fills what is left.
            Controls.Add(tableLayoutPanel1);
            Controls.Add(buttons);
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => FindForm().Close();
        }

        public void Init(string keyboardId, string scaleTypeId)
        {
            m_keyboardId = keyboardId;
            // A null result counts as no menus.
            List<PskUiSettingsMenu> menus = MyModule.Instance.LoadPskUiSettingsMenu() ?? new List<PskUiSettingsMenu>();
            // Menus name the scale types they apply to; an empty list applies to all.
            m_menus.AddRange(menus.Where(m => m.IsDeleted == 0 && !string.IsNullOrEmpty(m.ConfigName)
                && (string.IsNullOrEmpty(m.KeyboardTypes) || m.KeyboardTypes.Split(',').Contains(scaleTypeId))));
            foreach (PskUiSettingsValue value in MyModule.Instance.LoadPskUiSettingsValue(keyboardId) ?? new List<PskUiSettingsValue>())
            {
                if (value.Menu != null)
                {
                    // Values without a Menu are ignored; when two values share a menu, the later
                    // one wins.
                    m_values[value.Menu.Id] = value;
                }
            }
            // Init appends to lists whose indices must equal the row numbers, so it expects a
            // fresh instance.
            tableLayoutPanel1.RowCount = m_menus.Count;
            for (int i = 0; i < m_menus.Count; i++)
            {
                PskUiSettingsValue value;
                bool isOn = m_values.TryGetValue(m_menus[i].Id, out value);
                CheckEdit check = new CheckEdit() { Text = LanguageTranslate.GetText(m_menus[i].MenuName), Checked = isOn, Dock = DockStyle.Fill };
                // A row that is on shows its stored value; a row that is off shows the menu's
                // default, which is what gets saved if the row is then switched on.
                TextEdit text = new TextEdit() { Text = isOn ? value.ConfigValue : m_menus[i].DefaultValue, Dock = DockStyle.Fill };
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, LineHeight));
                tableLayoutPanel1.Controls.Add(check, 0, i);
                tableLayoutPanel1.Controls.Add(text, 1, i);
                m_checks.Add(check);
                m_texts.Add(text);
            }
            // Height grows 28 pixels per row plus 120, capped at 700: 5 menus give 260, and 25
            // give 820, which becomes 700.
            totalHeight = Math.Min(700, m_menus.Count * LineHeight + 120);
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            List<PskUiSettingsValue> saves = new List<PskUiSettingsValue>();
            List<string> deletes = new List<string>();
            PskKeyboard keyboard = new PskKeyboard() { Id = m_keyboardId };
            for (int i = 0; i < m_menus.Count; i++)
            {
                PskUiSettingsValue value;
                // A stored value keeps its object and Id, so saving updates it; a new value gets
                // the menu and a keyboard object carrying only the id.
                bool isStored = m_values.TryGetValue(m_menus[i].Id, out value);
                if (m_checks[i].Checked)
                {
                    if (!isStored)
                    {
                        value = new PskUiSettingsValue() { Menu = m_menus[i], Keyboard = keyboard };
                    }
                    value.ConfigValue = m_texts[i].Text;
                    saves.Add(value);
                }
                else if (isStored)
                {
                    // Switching off a stored row deletes it by id; an off row that was never
                    // stored needs nothing.
                    deletes.Add(value.Id);
                }
            }
            string errorText = "";
            if (deletes.Count > 0)
            {
                MyModule.Instance.DeleteDisabledSettings(deletes, out errorText);
            }
            // A failed delete skips the save, so nothing more is written after an error.
            if (string.IsNullOrEmpty(errorText) && saves.Count > 0)
            {
                MyModule.Instance.SavePskUiSettingsValue(false, saves, m_keyboardId, out errorText);
            }
            if (!string.IsNullOrEmpty(errorText))
            {
                XtraMessageBox.Show(errorText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // On error the dialog stays open with the rows as edited.
                return;
            }
            // Setting DialogResult on a modally shown form closes it with OK.
            FindForm().DialogResult = DialogResult.OK;
        }
    }
}
