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
    /// One-key retrieve: the scales whose data is read back into the data folders, and the retrieve button
    /// (a retrieve task through TaskSend.DoBackUpScaleData).
    /// </summary>
    public class ctlOneKeyRecoverMain : XtraUserControl
    {
        private readonly CheckedListBox lstScales = new CheckedListBox();
        private readonly SimpleButton btnRetrieve = new SimpleButton();
        private List<Scale> m_scales = new List<Scale>();

        public void Init()
        {
            lstScales.Dock = DockStyle.Fill;
            lstScales.CheckOnClick = true;
            btnRetrieve.Dock = DockStyle.Bottom;
            btnRetrieve.Text = LanguageTranslate.GetText("ui_common_retrieve");
            btnRetrieve.Click += (s, e) =>
            {
                List<Scale> selected = lstScales.CheckedIndices.Cast<int>().Select(i => m_scales[i]).ToList();
                new TaskSend().DoBackUpScaleData(selected, "", false, null, "");
            };
            Controls.Add(lstScales);
            Controls.Add(btnRetrieve);
            m_scales = MyModule.Instance.LoadScaleList() ?? new List<Scale>();
            foreach (Scale scale in m_scales)
            {
                lstScales.Items.Add(scale.ScaleName + " (" + scale.ScaleIp + ")", true);
            }
        }
    }
}
