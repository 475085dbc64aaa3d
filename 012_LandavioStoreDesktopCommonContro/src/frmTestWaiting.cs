/*
 * Blocks the user while a brokered request runs, then reports how it ended. The constructor
 * registers the form in the module's m_frmWaiting so that the reply handling can find it. Each
 * Update method turns one kind of reply into a message. Finish shows that message and closes the
 * form, and closing clears the registration.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// A modal "please wait" window for a request sent through the broker. It registers itself as
    /// the module's m_frmWaiting, and the reply (database test, preset key import/export, MOTA
    /// paths) shows its result and closes it. The reply may come from a messaging thread.
    /// </summary>
    public class frmTestWaiting : XtraForm
    {
        private LabelControl lblText;
        private ProgressBar progressBar1;

        public frmTestWaiting()
        {
            InitializeComponent();
            Icon = CommonMethods.GetLogoIcon();
            MyModule.Instance.m_frmWaiting = this;
        }

        public void SetText(string text)
        {
            lblText.Text = text;
        }

        public void UpdateStatus(bool isSuccess)
        {
            Finish(LanguageTranslate.GetText(isSuccess ? "message_info_common_test_connection_succeed" : "message_error_common_test_connection_failed"));
        }

        public void UpdatePskExportStatus(PresetKeyExportedBean bean)
        {
            // A null bean, or any result other than Successful, counts as a failure.
            bool isSuccess = bean != null && bean.Result == (int)TaskResultEnum.Successful;
            Finish(CommonText.GetCommonText(isSuccess ? TextType.Succend : TextType.MainError));
        }

        public void UpdateMotaStatus(MotaPathsOperateBean bean)
        {
            bool isSuccess = bean != null && bean.Result == (int)TaskResultEnum.Successful;
            string text = CommonText.GetCommonText(isSuccess ? TextType.Succend : TextType.MainError);
            // A non-empty ResultText from the reply replaces the generic success or error text.
            if (bean != null && !string.IsNullOrEmpty(bean.ResultText))
            {
                text = bean.ResultText;
            }
            Finish(text);
        }

        private void Finish(string message)
        {
            // A reply that arrives after the form is gone is ignored.
            if (IsDisposed)
            {
                return;
            }
            // BeginInvoke queues the call on the form's UI thread and returns at once, so a
            // messaging thread is never held up by the message box.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => Finish(message)));
                return;
            }
            XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Only its own registration is cleared, so a newer waiting form registered in the
            // meantime stays reachable.
            if (MyModule.Instance.m_frmWaiting == this)
            {
                MyModule.Instance.m_frmWaiting = null;
            }
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.lblText = new LabelControl();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new Point(20, 20);
            this.lblText.Name = "lblText";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(20, 50);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(300, 18);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            // 
            // frmTestWaiting
            // 
            this.ClientSize = new Size(340, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmTestWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
