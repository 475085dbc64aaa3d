using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The progress page shared by the import and export wizards. Operate names the phase it
    /// follows: 0 import parse, 1 import write, 2 export split, 3 export parse. The task service's
    /// updates (IMPORT_UPDATE, EXPORT_UPDATE) move the bar; the update that carries a Result ends
    /// the phase and is handed to the wizard: AfterLoading for an import, AfterExported for an
    /// export with operate 0 after the first export phase and 1 after the second.
    /// </summary>
    public class ctlImportProgress : XtraUserControl
    {
        public event ImportResult AfterLoading;
        public event ExportResult AfterExported;

        public int Operate;
        public Task m_task;
        private bool m_isFinished;
        private LabelControl lblNote;
        private LabelControl lblPercent;
        private ProgressBar progressBar1;

        public ctlImportProgress()
        {
            InitializeComponent();
        }

        public void ReSetProgress()
        {
            m_isFinished = false;
            SetProgress(0);
            lblNote.Text = LanguageTranslate.GetText(Operate == 0 || Operate == 2 ? "ui_import_loading" : "ui_import_saving");
        }

        public void UpdateProgress(ImportStatusBean data)
        {
            if (data == null || m_isFinished || Operate > 1)
            {
                return;
            }
            int? progress = Operate == 0 ? data.parseProgress : data.writeProgress;
            SetProgress(progress ?? 0);
            if (data.Result != null)
            {
                m_isFinished = true;
                if (AfterLoading != null)
                {
                    AfterLoading(data);
                }
            }
        }

        public void UpdateExportResult(ExportStatusBean data)
        {
            if (data == null || m_isFinished || Operate < 2)
            {
                return;
            }
            int? progress = Operate == 2 ? data.splitProgress : data.parseProgress;
            SetProgress(progress ?? 0);
            if (data.Result != null)
            {
                m_isFinished = true;
                if (AfterExported != null)
                {
                    AfterExported(data, Operate - 2);
                }
            }
        }

        private void SetProgress(int percent)
        {
            percent = System.Math.Max(0, System.Math.Min(100, percent));
            progressBar1.Value = percent;
            lblPercent.Text = percent + "%";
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
            // ctlImportProgress
            // 
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblPercent);
            this.Name = "ctlImportProgress";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
