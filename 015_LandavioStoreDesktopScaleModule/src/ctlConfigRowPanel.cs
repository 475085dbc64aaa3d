/*
 * Binds one settings entity of type T to a column of text boxes named after its properties. Init
 * loads the row for the first scale's type id, or creates an empty one carrying that id, and
 * copies each property into its box. Save writes the boxes back with a modifier and time stamp and
 * stores the row. Send hands the row's id to TaskSend for the online scales, but only after a
 * successful save. OK is enabled only by edits made after Init or the last save, so it signals
 * unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Editor of the settings row of one scale type, whose id is the type's id as the task service
    /// matches it (bPro scales by their type, the others by their keyboard sub type): one text box
    /// a field, OK saves, Send saves and sends the row to the selected scales that are online.
    /// The per-scale configuration panels of plain fields derive from it.
    /// </summary>
    public class ctlConfigRowPanel<T> : XtraUserControl where T : class, new()
    {
        /// <summary>
        /// Scales given to Init; stays null when Init gets none.
        /// </summary>
        protected List<Scale> m_lstScales;
        /// <summary>
        /// Row being edited; null until Init loads or creates it. Save refuses to run while it is
        /// null, which also blocks Send.
        /// </summary>
        protected T m_Data;
        /// <summary>
        /// Its enum name, e.g. "ADVERTISEMENT", is the data type string passed to TaskSend.
        /// </summary>
        private readonly DataTypeEnum m_DataType;
        private readonly Dictionary<string, TextEdit> m_Edits = new Dictionary<string, TextEdit>();
        protected SimpleButton btnOK = new SimpleButton();
        protected SimpleButton btnCancel = new SimpleButton();
        protected SimpleButton bbiSend = new SimpleButton();

        public ctlConfigRowPanel(DataTypeEnum dataType, params string[] fields)
        {
            m_DataType = dataType;
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            foreach (string field in fields)
            {
                TextEdit edit = new TextEdit { Name = "txt" + field, Dock = DockStyle.Fill };
                // Any change, typed or set from code, re-enables OK.
                edit.TextChanged += (s, e) => btnOK.Enabled = true;
                // Each field name must be a property of T, since it is the key DataConvert reads
                // and fills; the label shows the raw name.
                m_Edits[field] = edit;
                table.Controls.Add(new LabelControl { Text = field, Dock = DockStyle.Fill });
                table.Controls.Add(edit);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            bbiSend.Text = CommonText.GetCommonText(TextType.Send);
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK, bbiSend });
            Controls.Add(table);
            Controls.Add(buttons);
            btnOK.Click += (s, e) => { if (Save()) { XtraMessageBox.Show(LanguageTranslate.GetText("message_info_common_save_success"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information); } };
            bbiSend.Click += (s, e) => { if (Save()) { SendDatas(); } };
            btnCancel.Click += (s, e) => FindForm().Close();
        }

        /// <summary>
        /// The id of the settings rows of the scales' type, read from the first scale.
        /// </summary>
        public static string GetConfigId(Scale scale)
        {
            // A scale whose type id is "bPro" maps to "bPro"; any other scale, or one without a
            // type, maps to its sub type id.
            return scale.ScaleType != null && scale.ScaleType.Id == "bPro" ? "bPro" : scale.SubType.Id;
        }

        public void Init(List<Scale> lstScales)
        {
            if (lstScales == null || lstScales.Count == 0)
            {
                return;
            }
            m_lstScales = lstScales;
            string message;
            string id = GetConfigId(lstScales[0]);
            m_Data = MyModule.Instance.LoadConfig<T>(id, out message);
            // When no row is stored for the id, a new T with Id set to that id is used instead, so
            // the boxes show its defaults and Save has a row with the right id.
            if (m_Data == null)
            {
                object data = new T();
                DataConvert.DataConvertFill(ref data, "Id", id);
                m_Data = (T)data;
            }
            foreach (KeyValuePair<string, TextEdit> edit in m_Edits)
            {
                edit.Value.Text = DataConvert.DataConvertGet(m_Data, edit.Key);
            }
            // Filling the boxes above fired TextChanged and enabled OK; turning it off here keeps
            // it off until the user edits.
            btnOK.Enabled = false;
        }

        /// <summary>
        /// Copies the boxes into the row and saves it; false, with the message shown, when it fails.
        /// </summary>
        public bool Save()
        {
            if (m_Data == null)
            {
                return false;
            }
            string message = "";
            try
            {
                object data = m_Data;
                foreach (KeyValuePair<string, TextEdit> edit in m_Edits)
                {
                    DataConvert.DataConvertFill(ref data, edit.Key, edit.Value.Text);
                }
                // Stamped after the box values, so a field named Modifier or MDatetime cannot
                // override the stamp.
                DataConvert.DataConvertFill(ref data, "Modifier", CurrentUser.Id);
                DataConvert.DataConvertFill(ref data, "MDatetime", DateTime.Now);
                MyModule.Instance.SaveConfig(m_Data, out message);
            }
            catch (FormatException ex)
            {
                // A FormatException raised while filling or saving becomes the shown message, so
                // Save returns false instead of throwing.
                message = ex.Message;
            }
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // OK is disabled only after a successful save, so a failed save leaves it available
            // for a retry.
            btnOK.Enabled = false;
            return true;
        }

        private void SendDatas()
        {
            TaskSend ts = new TaskSend();
            if (!ts.IsCanSend())
            {
                return;
            }
            // Offline scales in the selection are skipped; with none online, the user is told and
            // nothing is sent.
            List<Scale> lstSends = m_lstScales.Where(p => p.OnlineStatus == (int)ScaleOnlineStatusEnum.Online).ToList();
            if (lstSends.Count <= 0)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_not_online"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The row's id is sent with a trailing comma, e.g. Id "bPro" becomes "bPro,".
            ts.DoSend(lstSends, m_DataType.ToString(), DataConvert.DataConvertGet(m_Data, "Id") + ",", 1, CommonText.GetCommonText(TextType.Send), 1, false, LanguageTranslate.GetText("ui_common_send"));
        }
    }
}
