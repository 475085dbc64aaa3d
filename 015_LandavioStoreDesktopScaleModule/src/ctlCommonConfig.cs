/*
 * Builds a two-column form of labelled text boxes, one per advanced setting menu, and fills it
 * with stored values. Init must run before FillData, since FillData finds boxes by menu id in the
 * dictionary Init fills, and Save only walks the values FillData stored. OK validates and saves
 * the values through MyModule. Send also saves first, then turns the values into the device
 * settings of the first online scale's type and hands the returned ids to TaskSend for every
 * online scale in the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// The advanced settings under one menu, for the scales' type: one box a setting, checked
    /// against its menu's ValidationInfo ("n" the longest text, "min,max" a number range); OK saves
    /// the values, Send saves them, writes them into the settings of the scales' type and sends
    /// those (DEVICE_CONFIG) to the selected scales that are online.
    /// </summary>
    public class ctlCommonConfig : XtraUserControl
    {
        /// <summary>
        /// Scales chosen when the panel opened; SendDatas filters these down to the online ones.
        /// </summary>
        private List<Scale> m_lstScales;
        /// <summary>
        /// Values given to FillData; only these are validated, saved and sent, so a menu without a
        /// value keeps its box but is never stored.
        /// </summary>
        private List<ScaleAdvConfigValue> m_lstValues = new List<ScaleAdvConfigValue>();
        /// <summary>
        /// Text boxes keyed by menu id; a repeated id keeps only the last box here, while both
        /// boxes stay in the table.
        /// </summary>
        private readonly Dictionary<string, TextEdit> m_Edits = new Dictionary<string, TextEdit>();
        private TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private LabelControl lblTitle = new LabelControl { Dock = DockStyle.Top };
        private SimpleButton btnOK = new SimpleButton();
        private SimpleButton btnCancel = new SimpleButton();
        private SimpleButton bbiSend = new SimpleButton();

        public ctlCommonConfig()
        {
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            bbiSend.Text = CommonText.GetCommonText(TextType.Send);
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK, bbiSend });
            // The filling table is added before the docked title and buttons, so it takes only the
            // space they leave.
            Controls.Add(table);
            Controls.Add(lblTitle);
            Controls.Add(buttons);
            btnOK.Click += (s, e) => { if (Save()) { XtraMessageBox.Show(LanguageTranslate.GetText("message_info_common_save_success"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information); } };
            bbiSend.Click += (s, e) => { if (Save()) { SendDatas(); } };
            // Closes the form hosting the panel, such as the dialog ScaleConfigModule opens.
            btnCancel.Click += (s, e) => FindForm().Close();
        }

        public void Init(string configId, string configName, List<ScaleAdvConfigMenu> lstMenu, List<Scale> lstScales)
        {
            m_lstScales = lstScales;
            lblTitle.Text = LanguageTranslate.GetText(configName);
            foreach (ScaleAdvConfigMenu menu in lstMenu)
            {
                TextEdit edit = new TextEdit { Name = "txt" + menu.Id, Dock = DockStyle.Fill };
                int maxLength;
                // A ValidationInfo that is a plain integer, e.g. "20", caps the box at 20
                // characters; a range such as "0,99" fails int parsing and sets no cap.
                if (!string.IsNullOrEmpty(menu.ValidationInfo) && int.TryParse(menu.ValidationInfo, out maxLength))
                {
                    edit.Properties.MaxLength = maxLength;
                }
                edit.Tag = menu;
                m_Edits[menu.Id] = edit;
                table.Controls.Add(new LabelControl { Text = LanguageTranslate.GetText(menu.MenuName), Dock = DockStyle.Fill });
                table.Controls.Add(edit);
            }
        }

        public void FillData(List<ScaleAdvConfigValue> lstValues)
        {
            m_lstValues = lstValues;
            foreach (ScaleAdvConfigValue value in lstValues)
            {
                TextEdit edit;
                if (m_Edits.TryGetValue(value.Menu.Id, out edit))
                {
                    edit.Text = value.ConfigValue;
                }
            }
        }

        /// <summary>
        /// Checks and saves the values; false, with the first faulty box focused, when one is out
        /// of its range or the save fails.
        /// </summary>
        public bool Save()
        {
            // Clears tips left by an earlier failed attempt before checking again.
            ErrorNote.ClearAllNotes();
            foreach (ScaleAdvConfigValue value in m_lstValues)
            {
                TextEdit edit = m_Edits[value.Menu.Id];
                string[] range = (value.Menu.ValidationInfo ?? "").Split(',');
                decimal number, min, max;
                // The range check runs only when ValidationInfo splits into two numbers; e.g.
                // "0,99" with text "120" or "abc" shows the tip "0 - 99", focuses the box and
                // returns before anything is stored.
                if (range.Length >= 2 && decimal.TryParse(range[0], out min) && decimal.TryParse(range[1], out max)
                    && !(decimal.TryParse(edit.Text, out number) && number >= min && number <= max))
                {
                    ErrorNote.ShowTip(edit, min + " - " + max);
                    edit.Focus();
                    return false;
                }
                // Text is written back value by value, so when a later box fails, the earlier
                // values already carry their edited text in memory.
                value.ConfigValue = edit.Text;
            }
            string message;
            // A non-empty message means the update failed; it is shown and Save returns false, so
            // Send goes no further.
            MyModule.Instance.UpdateScaleAdvConfigValue(m_lstValues, out message);
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void SendDatas()
        {
            TaskSend ts = new TaskSend();
            if (!ts.IsCanSend())
            {
                return;
            }
            // Only scales whose OnlineStatus equals Online are sent to; offline ones in the
            // selection are skipped without notice.
            List<Scale> lstSends = m_lstScales.Where(p => p.OnlineStatus == (int)ScaleOnlineStatusEnum.Online).ToList();
            if (lstSends.Count <= 0)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_not_online"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string message;
            // The settings id comes from the first online scale, so the selection is taken to
            // share one type; GetConfigId does not use its type argument, so Market only serves to
            // name the method.
            string ids = MyModule.Instance.UpdateDeviceConfig(m_lstValues, ctlConfigRowPanel<Market>.GetConfigId(lstSends[0]), out message);
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The ids returned by UpdateDeviceConfig name the rows that TaskSend sends as
            // DEVICE_CONFIG.
            ts.DoSend(lstSends, DataTypeEnum.DEVICE_CONFIG.ToString(), ids, 1, CommonText.GetCommonText(TextType.Send), 1, false, LanguageTranslate.GetText("ui_common_send"));
        }
    }
}
