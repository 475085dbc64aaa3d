using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Edits the IP address of this machine that the MOTA devices are told to fetch their
    /// packages from (system config "_LOCALE_IP").
    /// </summary>
    public class ctlMotaIpSettings : XtraUserControl
    {
        private SystemConfig m_config;
        private LabelControl lblIp;
        private NewTextBox txtIp;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlMotaIpSettings()
        {
            InitializeComponent();
            txtIp.SetIpMode();
            lblIp.Text = LanguageTranslate.GetText("ui_fields_scale_ip");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            m_config = MyModule.Instance.GetLocaleIp();
            if (m_config != null)
            {
                txtIp.Text = m_config.ConfigValue;
            }
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            ErrorNote.ClearAllNotes();
            IPAddress ip;
            string text = txtIp.Text.Trim();
            if (m_config == null || text.Split('.').Length != 4 || !IPAddress.TryParse(text, out ip))
            {
                ErrorNote.ShowTip(txtIp, LanguageTranslate.GetText("ui_common_must"));
                txtIp.Focus();
                return;
            }
            m_config.ConfigValue = text;
            MyModule.Instance.SetLocaleIp(m_config);
            FindForm().DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.lblIp = new LabelControl();
            this.txtIp = new NewTextBox();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.lblIp.Location = new Point(12, 14);
            this.lblIp.Name = "lblIp";
            this.txtIp.Location = new Point(100, 10);
            this.txtIp.Size = new Size(210, 24);
            this.txtIp.Name = "txtIp";
            this.btnOK.Location = new Point(130, 44);
            this.btnOK.Size = new Size(86, 26);
            this.btnOK.Name = "btnOK";
            this.btnCancel.Location = new Point(224, 44);
            this.btnCancel.Size = new Size(86, 26);
            this.btnCancel.Name = "btnCancel";
            this.Controls.AddRange(new Control[] { this.lblIp, this.txtIp, this.btnOK, this.btnCancel });
            this.Name = "ctlMotaIpSettings";
            this.Size = new Size(330, 80);
            this.ResumeLayout(false);
        }
    }
}
