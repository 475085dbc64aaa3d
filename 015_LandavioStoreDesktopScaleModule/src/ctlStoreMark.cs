/*
 * Lets the user edit eight mark text entries for a group of scales, save them, and send the
 * changed ones to the scales that are online. Init stores the scales, and GetData loads the marks
 * for the first scale's type and fills the eight memo boxes. After that, each text change writes
 * into the matching record, adds it to the modified list and enables OK. OK and Send both copy
 * every box back through GetValue and save the whole list with UpdateStoreMark. Send then builds a
 * comma-separated list of the modified record Ids and hands it to TaskSend for the online scales.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.ScaleModule
{
    public partial class ctlStoreMark : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Loaded mark records, where positions 0 to 7 belong to txtMark1 to txtMark8; once the
        /// list is non-empty the code reads all eight positions, so it relies on the list holding
        /// at least eight records.
        /// </summary>
        private List<StoreMark> m_lstStoreMark;
        /// <summary>
        /// Scales given to Init; the first one decides which marks load, and every one with
        /// OnlineStatus 1 receives the send.
        /// </summary>
        private List<Scale> m_lstScales;
        /// <summary>
        /// Records edited since loading, each added once because of the Contains check; nothing in
        /// this class empties it, so a later send still includes records changed before an earlier
        /// save.
        /// </summary>
        private List<StoreMark> m_GetModifyStoreMark = new List<StoreMark>(); 
        public ctlStoreMark()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the labels and buttons exist, and it replaces the
            // texts the designer set.
            SetLanguage();
            InitEvent();
            // Limits each of the eight boxes to 500 characters of input.
            txtMark1.Properties.MaxLength = 500;
            txtMark2.Properties.MaxLength = 500;
            txtMark3.Properties.MaxLength = 500;
            txtMark4.Properties.MaxLength = 500;
            txtMark5.Properties.MaxLength = 500;
            txtMark6.Properties.MaxLength = 500;
            txtMark7.Properties.MaxLength = 500;
            txtMark8.Properties.MaxLength = 500;
        }

        public void Init(List<Scale> lstScales)
        {
            // With no scales, nothing loads and m_lstStoreMark stays null, so GetValue returns
            // null and both OK and Send do nothing.
            if (lstScales == null || lstScales.Count == 0)
            {
                return;
            }
            m_lstScales = lstScales;

            GetData();
            // Disabled after loading because GetData fills the boxes before it attaches the change
            // handlers, so only later user edits turn it on.
            btnOK.Enabled = false;
        }

        private void GetData()
        {
            string wsMsg = "";
            // The load key comes from the first scale only; for example, a scale of type E110_FK
            // loads the marks stored under E110, F2110, TCS and A62 use their own type, and any
            // other type uses its SubType Id.
            if (m_lstScales[0].ScaleType.Id == ScaleTypeIdEnum.E110.ToString()
                || m_lstScales[0].ScaleType.Id == ScaleTypeIdEnum.E110_FK.ToString())
            {
                m_lstStoreMark = MyModule.Instance.LoadStoreMark(ScaleTypeIdEnum.E110.ToString(), out wsMsg);
            }
            else if (m_lstScales[0].ScaleType.Id == ScaleTypeIdEnum.F2110.ToString())
            {
                m_lstStoreMark = MyModule.Instance.LoadStoreMark(ScaleTypeIdEnum.F2110.ToString(), out wsMsg);
            }
            else if (m_lstScales[0].ScaleType.Id == ScaleTypeIdEnum.TCS.ToString())
            {
                m_lstStoreMark = MyModule.Instance.LoadStoreMark(ScaleTypeIdEnum.TCS.ToString(), out wsMsg);
            }
            else if (m_lstScales[0].ScaleType.Id == ScaleTypeIdEnum.A62.ToString())
            {
                m_lstStoreMark = MyModule.Instance.LoadStoreMark(ScaleTypeIdEnum.A62.ToString(), out wsMsg);
            }
            else
            {
                m_lstStoreMark = MyModule.Instance.LoadStoreMark(m_lstScales[0].SubType.Id, out wsMsg); 
            }

            // On an empty or failed load the boxes keep their text and no change handlers are
            // attached, so edits never enable OK.
            if (m_lstStoreMark == null || m_lstStoreMark.Count == 0)
            {
                return;
            }
             
            txtMark1.Text = m_lstStoreMark[0].Mark;
            txtMark2.Text = m_lstStoreMark[1].Mark;
            txtMark3.Text = m_lstStoreMark[2].Mark;
            txtMark4.Text = m_lstStoreMark[3].Mark;
            txtMark5.Text = m_lstStoreMark[4].Mark;
            txtMark6.Text = m_lstStoreMark[5].Mark;
            txtMark7.Text = m_lstStoreMark[6].Mark;
            txtMark8.Text = m_lstStoreMark[7].Mark;

            // Attached only after the boxes are filled, so the initial fill does not count as a
            // user change.
            this.txtMark1.TextChanged += new EventHandler(txt1_TextChanged);
            this.txtMark2.TextChanged += new EventHandler(txt2_TextChanged);
            this.txtMark3.TextChanged += new EventHandler(txt3_TextChanged);
            this.txtMark4.TextChanged += new EventHandler(txt4_TextChanged);
            this.txtMark5.TextChanged += new EventHandler(txt5_TextChanged);
            this.txtMark6.TextChanged += new EventHandler(txt6_TextChanged);
            this.txtMark7.TextChanged += new EventHandler(txt7_TextChanged);
            this.txtMark8.TextChanged += new EventHandler(txt8_TextChanged); 
        }

        private void InitEvent()
        {
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.bbiSend.Click += new EventHandler(bbiSend_Click);
        }

        /// <summary>
        /// Every txtN_TextChanged handler works the same way: it keeps record N-1 in step with box
        /// N, registers that record as modified once, and enables OK.
        /// </summary>
        private void txt1_TextChanged(object sender, EventArgs e)
        {
            m_lstStoreMark[0].Mark = this.txtMark1.Text;
            if (!m_GetModifyStoreMark.Contains(m_lstStoreMark[0]))
            {
                m_GetModifyStoreMark.Add(m_lstStoreMark[0]);
            }
            btnOK.Enabled = true; 
        }

        private void txt2_TextChanged(object sender, EventArgs e)
        {
            m_lstStoreMark[1].Mark = this.txtMark2.Text;
            if (!m_GetModifyStoreMark.Contains(m_lstStoreMark[1]))
            {
                m_GetModifyStoreMark.Add(m_lstStoreMark[1]);
            }
            btnOK.Enabled = true; 
        }

        private void txt3_TextChanged(object sender, EventArgs e)
        {
            m_lstStoreMark[2].Mark = this.txtMark3.Text;
            if (!m_GetModifyStoreMark.Contains(m_lstStoreMark[2]))
            {
                m_GetModifyStoreMark.Add(m_lstStoreMark[2]);
            }
            btnOK.Enabled = true; 
        }

        private void txt4_TextChanged(object sender, EventArgs e)
        {
            m_lstStoreMark[3].Mark = this.txtMark4.Text;
            if (!m_GetModifyStoreMark.Contains(m_lstStoreMark[3]))
            {
                m_GetModifyStoreMark.Add(m_lstStoreMark[3]);
            }
            btnOK.Enabled = true; 
        }

        private void txt5_TextChanged(object sender, EventArgs e)
        {
            m_lstStoreMark[4].Mark = this.txtMark5.Text;
            if (!m_GetModifyStoreMark.Contains(m_lstStoreMark[4]))
            {
                m_GetModifyStoreMark.Add(m_lstStoreMark[4]);
            }
            btnOK.Enabled = true; 
        }

        private void txt6_TextChanged(object sender, EventArgs e)
        {
            m_lstStoreMark[5].Mark = this.txtMark6.Text;
            if (!m_GetModifyStoreMark.Contains(m_lstStoreMark[5]))
            {
                m_GetModifyStoreMark.Add(m_lstStoreMark[5]);
            }
            btnOK.Enabled = true; 
        }

        private void txt7_TextChanged(object sender, EventArgs e)
        {
            m_lstStoreMark[6].Mark = this.txtMark7.Text;
            if (!m_GetModifyStoreMark.Contains(m_lstStoreMark[6]))
            {
                m_GetModifyStoreMark.Add(m_lstStoreMark[6]);
            }
            btnOK.Enabled = true; 
        }

        private void txt8_TextChanged(object sender, EventArgs e)
        {
            m_lstStoreMark[7].Mark = this.txtMark8.Text;
            if (!m_GetModifyStoreMark.Contains(m_lstStoreMark[7]))
            {
                m_GetModifyStoreMark.Add(m_lstStoreMark[7]);
            }
            btnOK.Enabled = true; 
        }

        private void bbiSend_Click(object sender, EventArgs e)
        {
            // Saves all eight marks first and sends only when UpdateStoreMark returns an empty
            // message; any non-empty message is shown and stops the send, and OK stays enabled
            // either way.
            string wsMsg = "";
            List<StoreMark> wsLst = GetValue();
            if (wsLst == null)
            {
                return;
            }
            MyModule.Instance.UpdateStoreMark(wsLst, out wsMsg);
            if (!string.IsNullOrEmpty(wsMsg))
            {
                XtraMessageBox.Show(wsMsg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
                SendDatas(); 
        }

        private void SendDatas()
        {
            TaskSend ts = new TaskSend();
            // TaskSend decides whether a send may start; when it refuses, nothing is shown here.
            if (ts.IsCanSend())
            {
                // Only scales with OnlineStatus 1 receive the marks; if none qualify, the user
                // gets a message and nothing is sent.
                var lstSends = m_lstScales.Where(p => p.OnlineStatus == 1).ToList();
                if (lstSends == null || lstSends.Count <= 0)
                {
                    XtraMessageBox.Show(  LanguageTranslate.GetText("message_error_scale_not_online")
                        , CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var wsSendType = DataTypeEnum.STORE_MARK.ToString();
                short wsPriotity = 1;
                // The payload is the Id list from GetSendDatas, sent with type STORE_MARK and
                // priority 1.
                ts.DoSend(lstSends, wsSendType, GetSendDatas()
                    , wsPriotity, CommonText.GetCommonText(TextType.Send), 1, false, LanguageTranslate.GetText("ui_common_send"));
            }
        }

        /// <summary>
        /// Builds the Id list with a trailing comma; for example, edited records with Ids 3 and 7
        /// give "3,7,". With no edits it returns an empty string, and SendDatas still passes that
        /// on.
        /// </summary>
        private string GetSendDatas()
        {
            if (m_GetModifyStoreMark == null || m_GetModifyStoreMark.Count <= 0)
                return "";
            var sb = new System.Text.StringBuilder();
            foreach (var sm in m_GetModifyStoreMark)
            {
                sb.Append(sm.Id + ",");
            }
            return sb.ToString(); 
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Uses the same save path as Send; after a save with no message it confirms success
            // and disables OK until the next edit.
            string wsMsg = "";
            List<StoreMark> wsLst = GetValue();
            if (wsLst == null)
            {
                return;
            }
            MyModule.Instance.UpdateStoreMark(wsLst, out wsMsg);
            if (!string.IsNullOrEmpty(wsMsg))
            {
                XtraMessageBox.Show(wsMsg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            XtraMessageBox.Show(LanguageTranslate.GetText("message_info_common_save_success"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
            btnOK.Enabled = false;
        }

        /// <summary>
        /// Copies every box back whether or not it changed, so the save always writes the full list
        /// and not just the modified records.
        /// </summary>
        private List<StoreMark> GetValue()
        {
            if (m_lstStoreMark == null || m_lstStoreMark.Count == 0)
            {
                return null;
            }

            m_lstStoreMark[0].Mark = this.txtMark1.Text;
            m_lstStoreMark[1].Mark = this.txtMark2.Text;
            m_lstStoreMark[2].Mark = this.txtMark3.Text;
            m_lstStoreMark[3].Mark = this.txtMark4.Text;
            m_lstStoreMark[4].Mark = this.txtMark5.Text;
            m_lstStoreMark[5].Mark = this.txtMark6.Text;
            m_lstStoreMark[6].Mark = this.txtMark7.Text;
            m_lstStoreMark[7].Mark = this.txtMark8.Text;
            return m_lstStoreMark;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form that hosts this control, because the control has no window of its
            // own.
            this.FindForm().Close();
        }
        #region 资源文件
        private void SetLanguage()
        {
            // Each label is the translated mark caption followed by its position number, for
            // example the caption plus "3" for the third row.
            this.lblMark1.Text = LanguageTranslate.GetText("ui_scale_config_store_mark_mark") + "1";
            this.lblMark2.Text = LanguageTranslate.GetText("ui_scale_config_store_mark_mark") + "2";
            this.lblMark3.Text = LanguageTranslate.GetText("ui_scale_config_store_mark_mark") + "3";
            this.lblMark4.Text = LanguageTranslate.GetText("ui_scale_config_store_mark_mark") + "4";
            this.lblMark5.Text = LanguageTranslate.GetText("ui_scale_config_store_mark_mark") + "5";
            this.lblMark6.Text = LanguageTranslate.GetText("ui_scale_config_store_mark_mark") + "6";
            this.lblMark7.Text = LanguageTranslate.GetText("ui_scale_config_store_mark_mark") + "7";
            this.lblMark8.Text = LanguageTranslate.GetText("ui_scale_config_store_mark_mark") + "8";

            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.bbiSend.Text = CommonText.GetCommonText(TextType.Send);
        }
        #endregion
    }
}
