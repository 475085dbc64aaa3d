using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// One-key send: the scales to send all data to, whether to clear them first, and the send button
    /// (a send task through TaskSend.DoSendAllScaleData).
    /// </summary>
    public class ctlOneKeySendMain : XtraUserControl
    {
        private readonly CheckedListBox lstScales = new CheckedListBox();
        private readonly CheckEdit chkClear = new CheckEdit();
        private readonly SimpleButton btnSend = new SimpleButton();
        private List<Scale> m_scales = new List<Scale>();

        public void Init()
        {
            lstScales.Dock = DockStyle.Fill;
            lstScales.CheckOnClick = true;
            chkClear.Dock = DockStyle.Bottom;
            chkClear.Text = LanguageTranslate.GetText("ui_common_clear");
            btnSend.Dock = DockStyle.Bottom;
            btnSend.Text = LanguageTranslate.GetText("ui_common_send");
            btnSend.Click += (s, e) =>
            {
                List<Scale> selected = lstScales.CheckedIndices.Cast<int>().Select(i => m_scales[i]).ToList();
                new TaskSend().DoSendAllScaleData(selected, chkClear.Checked, null, "");
            };
            Controls.Add(lstScales);
            Controls.Add(chkClear);
            Controls.Add(btnSend);
            m_scales = MyModule.Instance.LoadScaleList() ?? new List<Scale>();
            foreach (Scale scale in m_scales)
            {
                lstScales.Items.Add(scale.ScaleName + " (" + scale.ScaleIp + ")", true);
            }
        }
    }
}
