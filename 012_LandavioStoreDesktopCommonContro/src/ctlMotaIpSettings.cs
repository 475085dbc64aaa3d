/*
 * Reads the stored local IP config once, at construction, and shows its value in an IP-mode text
 * box. On OK it validates the text, writes it back through MyModule and sets the hosting form's
 * DialogResult.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Edits the IP address of this machine that the MOTA devices are told to fetch their
    /// packages from (system config "_LOCALE_IP").
    /// </summary>
    public class ctlMotaIpSettings : ctlBaseSaveView
    {
        private SystemConfig m_config;
        private NewTextBox txtIp;

        public ctlMotaIpSettings()
        {
            InitializeComponent();
            txtIp.SetIpMode();
            lblName.Text = LanguageTranslate.GetText("ui_fields_scale_ip");
            btnOK.Click += new EventHandler(btnOK_Click);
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
            // The form is ended by setting its DialogResult to OK, not by closing it directly.
            FindForm().DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtIp = new NewTextBox();
            this.txtIp.Name = "txtIp";
            AddEditor(this.txtIp, 10, 44, 26, 80);
            this.Name = "ctlMotaIpSettings";
        }
    }
}
