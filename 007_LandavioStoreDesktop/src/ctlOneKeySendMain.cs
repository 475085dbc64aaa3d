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
    /// One-key send: the scales, the data types of the screens the user may send from (their F04 right), whether
    /// to clear the scales first, and the send button: one task a data type, one after another
    /// (TaskSend.OneKeySend), the folder-kept types from their default folder 0.
    /// </summary>
    public class ctlOneKeySendMain : XtraUserControl
    {
        private readonly CheckedListBox lstScales = new CheckedListBox();
        private readonly CheckedListBox lstTypes = new CheckedListBox();
        private readonly CheckEdit chkClear = new CheckEdit();
        private readonly SimpleButton btnSend = new SimpleButton();
        private List<Scale> m_scales = new List<Scale>();
        private readonly List<string> m_types = new List<string>();

        /// <summary>
        /// The transmission type (1 send, 2 retrieve), the function right that offers a screen's data type, and
        /// the text of the button and the task.
        /// </summary>
        protected int m_transType = 1;
        protected string m_function = "F04";
        protected string m_caption = "ui_common_send";

        public void Init()
        {
            lstTypes.Dock = DockStyle.Fill;
            lstTypes.CheckOnClick = true;
            lstScales.Dock = DockStyle.Top;
            lstScales.Height = 160;
            lstScales.CheckOnClick = true;
            chkClear.Dock = DockStyle.Bottom;
            chkClear.Text = LanguageTranslate.GetText("ui_common_clear");
            btnSend.Dock = DockStyle.Bottom;
            btnSend.Text = LanguageTranslate.GetText(m_caption);
            btnSend.Click += (s, e) =>
            {
                TaskSend send = new TaskSend();
                List<Scale> selected = lstScales.CheckedIndices.Cast<int>().Select(i => m_scales[i]).ToList();
                List<KeyValuePair<string, string>> types = lstTypes.CheckedIndices.Cast<int>()
                    .Select(i => new KeyValuePair<string, string>(m_types[i], ImportHelper.IsHaveFolder(m_types[i]) ? "0" : "")).ToList();
                if (selected.Count > 0 && send.IsCanSend())
                {
                    send.OneKeySend(selected, LanguageTranslate.GetText(m_caption), m_transType, chkClear.Checked, LanguageTranslate.GetText(m_caption), types);
                }
            };
            Controls.Add(lstTypes);
            Controls.Add(lstScales);
            Controls.Add(chkClear);
            Controls.Add(btnSend);
            m_scales = MyModule.Instance.LoadScaleList() ?? new List<Scale>();
            foreach (Scale scale in m_scales)
            {
                lstScales.Items.Add(scale.ScaleName + " (" + scale.ScaleIp + ")", true);
            }
            foreach (Page page in (MyModule.Instance.GetEnabledPages() ?? new List<Page>()).SelectMany(p => p.Children))
            {
                List<Page> functions = string.IsNullOrEmpty(page.DataType) ? null : CommonControl.MyModule.Instance.GetModulePages(page.Url);
                if (functions != null && functions.Any(p => p.Id == page.Id + m_function))
                {
                    m_types.Add(page.DataType);
                    lstTypes.Items.Add(LanguageTranslate.GetText(page.PageName));
                }
            }
        }
    }
}
