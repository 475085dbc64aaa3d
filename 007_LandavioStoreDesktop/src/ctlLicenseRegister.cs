using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// A licence key box with its Register button, which sends the key to the licence server
    /// (LICENSE_REGISTER); the answer comes back through ctlLicense.DisposeRegister. With Init, the key is a
    /// feature key of the new licence (with the UCID box's text); without, it is the LID of the old licence.
    /// </summary>
    public class ctlLicenseRegister : XtraUserControl
    {
        private readonly NewTextBox txtKey = new NewTextBox();
        private readonly SimpleButton btnRegister = new SimpleButton();
        private NewTextBox m_txtUcid;

        public ctlLicenseRegister()
        {
            Height = 26;
            txtKey.Dock = DockStyle.Fill;
            btnRegister.Dock = DockStyle.Right;
            btnRegister.Text = LanguageTranslate.GetText("ui_license_register");
            btnRegister.Click += btnRegister_Click;
            Controls.Add(txtKey);
            Controls.Add(btnRegister);
        }

        public void SetMaxLengh(int length)
        {
            txtKey.Properties.MaxLength = length;
        }

        public void Init(NewTextBox txtUcid, LicFeature feature)
        {
            m_txtUcid = txtUcid;
            Tag = feature;
        }

        private void btnRegister_Click(object sender, System.EventArgs e)
        {
            LicInfo info = LicenseHelper.SystemLicInfo;
            LicenseBean bean = new LicenseBean { Pid = info == null ? null : info.Pid };
            LicFeature feature = Tag as LicFeature;
            if (feature != null)
            {
                bean.IsNewLicense = true;
                bean.Ucid = m_txtUcid.Text;
                bean.FeatureId = feature.Id;
                bean.FeatureKey = txtKey.Text;
            }
            else
            {
                bean.Lid = txtKey.Text;
            }
            MyModule.Instance.SendNotification("LICENSE_REGISTER", bean);
        }
    }
}
