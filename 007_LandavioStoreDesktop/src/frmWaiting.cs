using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// The waiting window of a database restore or reset. A restore goes to the broker as DATABASE_OPERATE and
    /// ends with the DATABASE_UPDATE answer (UpdateStatus); a reset runs DeleteDataBase.
    /// </summary>
    public class frmWaiting : XtraForm
    {
        /// <summary>
        /// Set once the database was restored, so the caller goes on as after a restart.
        /// </summary>
        public bool m_isNeedRestar;

        private readonly bool m_isRestartProgram;
        private readonly LabelControl lblText = new LabelControl();

        public frmWaiting() : this(true)
        {
        }

        /// <param name="isRestartProgram">whether a finished restore restarts the program (from the main window)</param>
        public frmWaiting(bool isRestartProgram)
        {
            m_isRestartProgram = isRestartProgram;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            lblText.Dock = DockStyle.Fill;
            Controls.Add(lblText);
            MyModule.Instance.m_frmWaiting = this;
        }

        public void SetText(string text)
        {
            lblText.Text = text;
        }

        public void Restore(string filePath)
        {
            MyModule.Instance.SendNotification("DATABASE_OPERATE", new DatabaseOperateBean { FilePath = filePath, OperateType = "Restore" });
        }

        public void UpdateStatus(DatabaseOperateBean bean)
        {
            BeginInvoke(new ThreadStart(() =>
            {
                bool isSucceed = bean != null && bean.Result == 1;
                IniOperator.WritePrivateProfileString1("RestoreResult", "result", isSucceed ? "true" : "false");
                m_isNeedRestar = isSucceed;
                XtraMessageBox.Show(LanguageTranslate.GetText(isSucceed ? "message_info_restore_success" : "message_error_restore_failed"),
                    LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                if (isSucceed && m_isRestartProgram)
                {
                    Application.Restart();
                }
            }));
        }

        public void DeleteDB(string installPath)
        {
            // The work starts once the window shows, so its answer finds the window there.
            Shown += (s, e) => new Thread(() =>
            {
                string errorText;
                bool isSucceed = new DeleteDataBase().DeleteData(installPath, out errorText);
                BeginInvoke(new ThreadStart(() =>
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText(isSucceed ? "message_info_delete_db_success" : errorText),
                        LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }));
            }).Start();
        }
    }
}
