/*
 * Shows export progress as a bar and a percent label, both updated through UpdateProgress.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.CommonControl.Import
{
    /// <summary>
    /// The progress page of the report export: a bar and its percentage.
    /// </summary>
    public class ctlExportProgress : XtraUserControl
    {
        private LabelControl lblNote;
        private LabelControl lblPercent;
        private ProgressBar progressBar1;

        public ctlExportProgress()
        {
            InitializeComponent();
            lblNote.Text = LanguageTranslate.GetText("ui_import_saving");
        }

        /// <summary>
        /// Shows a percentage, kept within 0 to 100.
        /// </summary>
        public void UpdateProgress(decimal percent)
        {
            // Clamping before the cast keeps ProgressBar.Value within its 0 to 100 range, since
            // values outside it throw. Fractions are cut off, so 42.9 shows 42% and 130 shows
            // 100%.
            int value = (int)System.Math.Max(0, System.Math.Min(100, percent));
            progressBar1.Value = value;
            lblPercent.Text = value + "%";
        }

        private void InitializeComponent()
        {
            this.lblNote = new LabelControl();
            this.lblPercent = new LabelControl();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblNote
            // 
            this.lblNote.Location = new Point(40, 60);
            this.lblNote.Name = "lblNote";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.progressBar1.Location = new Point(40, 90);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(520, 22);
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new Point(40, 120);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Text = "0%";
            // 
            // ctlExportProgress
            // 
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblPercent);
            this.Name = "ctlExportProgress";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
