/*
 * Lets the user pick a file and send it to the online ones among the scales given through init.
 * The browse button only fills the text box. The send button reads the text box and the scale list
 * when it is clicked and hands them to TaskSend, so init must run first, and a path typed by hand
 * is sent just the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Sends a chosen file (image, label, country or licence file) to the selected scales that are
    /// online; the task service places it on the scale by its extension.
    /// </summary>
    public class ctlTransferFileConfig : XtraUserControl
    {
        private List<Scale> m_lstScales;
        private TextEdit txtFile = new TextEdit { Dock = DockStyle.Top };
        private SimpleButton btnBrowse = new SimpleButton { Dock = DockStyle.Top };
        private SimpleButton bbiSend = new SimpleButton { Dock = DockStyle.Bottom };

        public ctlTransferFileConfig()
        {
            btnBrowse.Text = "...";
            bbiSend.Text = CommonText.GetCommonText(TextType.Send);
            Controls.Add(btnBrowse);
            Controls.Add(txtFile);
            Controls.Add(bbiSend);
            btnBrowse.Click += btnBrowse_Click;
            bbiSend.Click += bbiSend_Click;
        }

        /// <summary>
        /// Must be called before sending. Until then m_lstScales is null and the send button does
        /// nothing.
        /// </summary>
        public void init(List<Scale> lstScales)
        {
            m_lstScales = lstScales;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dialog.FileName;
            }
        }

        private void bbiSend_Click(object sender, EventArgs e)
        {
            TaskSend ts = new TaskSend();
            // Returns silently when there is no path, no scale list, or when TaskSend reports it
            // cannot send now.
            if (string.IsNullOrEmpty(txtFile.Text) || m_lstScales == null || !ts.IsCanSend())
            {
                return;
            }
            // Offline scales are dropped. If none is left, the user is told and nothing is sent.
            List<Scale> lstSends = m_lstScales.Where(p => p.OnlineStatus == (int)ScaleOnlineStatusEnum.Online).ToList();
            if (lstSends.Count <= 0)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_not_online"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The file is sent under the FILE data type, with the path as the content.
            ts.DoSend(lstSends, DataTypeEnum.FILE.ToString(), txtFile.Text, 1, CommonText.GetCommonText(TextType.Send), 1, false, LanguageTranslate.GetText("ui_common_send"));
        }
    }
}
