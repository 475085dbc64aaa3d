/*
 * Shows save progress in a fixed dialog with no control box. The caller shows it, calls
 * SetProgress as the work advances and closes it, because nothing inside the form closes it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// A modal progress window for long batch edits and folder merges; the caller moves it with
    /// SetProgress and closes it.
    /// </summary>
    public class frmMultiEditProgress : XtraForm
    {
        private LabelControl lblText;
        private ProgressBar progressBar1;

        public frmMultiEditProgress()
        {
            InitializeComponent();
            Icon = CommonMethods.GetLogoIcon();
            lblText.Text = LanguageTranslate.GetText("ui_import_saving");
        }

        /// <summary>
        /// Shows a percentage; null is shown as 0.
        /// </summary>
        public void SetProgress(int? progress)
        {
            // The value is clamped because ProgressBar.Value throws outside its 0 to 100 default
            // range. For example, 130 shows 100% and -5 shows 0%.
            int value = System.Math.Max(0, System.Math.Min(100, progress ?? 0));
            progressBar1.Value = value;
            lblText.Text = LanguageTranslate.GetText("ui_import_saving") + " " + value + "%";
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
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(300, 18);
            // 
            // frmMultiEditProgress
            // 
            this.ClientSize = new Size(340, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmMultiEditProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
