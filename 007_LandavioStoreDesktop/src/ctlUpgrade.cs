/*
 * Shows a release's notes and installs it. Init must be called with the release before Install or
 * before the handle is destroyed. Install writes the Upgrade INI keys, starts the installer file
 * and kills the running process. When the control was created for an automatic notice, destroying
 * its handle marks the release as noted and saves it once.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// A newer release: what is new, and Install, which starts its installer (the next start re-runs it until
    /// it finishes, INI Upgrade). Closing an automatic notice marks the release as noted.
    /// </summary>
    public class ctlUpgrade : XtraUserControl
    {
        /// <summary>
        /// Cleared after the first save, so a recreated handle does not save the release again.
        /// </summary>
        private bool m_isNeedNote;
        private ReleaseDownload m_release;
        private readonly MemoEdit memoWhatsNew = new MemoEdit();
        private readonly SimpleButton btnInstall = new SimpleButton();

        public ctlUpgrade(bool isNeedNote)
        {
            m_isNeedNote = isNeedNote;
            memoWhatsNew.Dock = DockStyle.Fill;
            memoWhatsNew.Properties.ReadOnly = true;
            btnInstall.Dock = DockStyle.Bottom;
            btnInstall.Text = LanguageTranslate.GetText("ui_update_install");
            btnInstall.Click += btnInstall_Click;
            Controls.Add(memoWhatsNew);
            Controls.Add(btnInstall);
        }

        public void Init(ReleaseDownload release)
        {
            m_release = release;
            memoWhatsNew.Text = LanguageTranslate.GetText("ui_update_new_info") + " " + release.Id + "\r\n" + release.WhatsNew;
        }

        private void btnInstall_Click(object sender, System.EventArgs e)
        {
            // A missing or empty installer path shows an information message and stops before any
            // INI write.
            if (string.IsNullOrEmpty(m_release.FilePath) || !File.Exists(m_release.FilePath))
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("ui_update_no_install_file"), LanguageTranslate.GetText("ui_common_info"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // IsFinished is set to false and SoftPath is written before the installer starts, so a
            // later start can see the upgrade as unfinished and run it again.
            IniOperator.WritePrivateProfileString1("Upgrade", "IsFinished", "false");
            IniOperator.WritePrivateProfileString1("Upgrade", "SoftPath", m_release.FilePath);
            Process.Start(m_release.FilePath);
            // Kill ends the process at once, without closing forms or running shutdown code.
            Process.GetCurrentProcess().Kill();
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            if (m_isNeedNote && m_release != null)
            {
                // IsNoted 1 records that this release's notice has been shown.
                m_release.IsNoted = 1;
                MyModule.Instance.SaveReleaseDownload(m_release);
                m_isNeedNote = false;
            }
            base.OnHandleDestroyed(e);
        }
    }
}
