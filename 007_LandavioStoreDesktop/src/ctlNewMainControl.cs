using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// The main window's work area: the tabs of the open module screens, and the scale-key status.
    /// </summary>
    public class ctlNewMainControl : XtraUserControl
    {
        public XtraTabControl xtraTabControl1;
        private NavBarControl navBarControl1;
        private LabelControl lblSas;

        public ctlNewMainControl()
        {
            xtraTabControl1 = new XtraTabControl();
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Name = "xtraTabControl1";
            navBarControl1 = new NavBarControl();
            lblSas = new LabelControl();
            lblSas.Dock = DockStyle.Bottom;
            lblSas.Name = "lblSas";
            Controls.Add(xtraTabControl1);
            Controls.Add(lblSas);
            SetSas(ScaleKeyStatusEnum.Default);
        }

        /// <summary>
        /// Opens the home tab and the tabs saved at the last close.
        /// </summary>
        public void LoadControl()
        {
            LandavioMainFormManager.Init(xtraTabControl1, navBarControl1, FindForm());
        }

        public void SetSas(ScaleKeyStatusEnum status)
        {
            lblSas.Text = LanguageTranslate.GetText("ui_fields_store_component_scalekey_status") + " \u25CF";
            lblSas.ForeColor = status == ScaleKeyStatusEnum.SAS_SCHUSEOFF ? Color.Green
                : status == ScaleKeyStatusEnum.SAS_SCHINGENOUGH ? Color.Red : Color.Gray;
        }
    }
}
