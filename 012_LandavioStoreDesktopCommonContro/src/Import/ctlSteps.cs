/*
 * Shows one wizard step as a caption docked left and an arrow docked right. Init sets the text and
 * hides the arrow on the last step, and Reload restyles the caption when the current step changes.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.CommonControl.Import
{
    /// <summary>
    /// One step of a wizard's step bar: its caption, and an arrow after it unless it is the last.
    /// The current step is shown bold.
    /// </summary>
    public class ctlSteps : XtraUserControl
    {
        private LabelControl lblCaption;
        private LabelControl lblArrow;

        public ctlSteps()
        {
            InitializeComponent();
        }

        public void Init(string caption, bool isCurrent, bool isLast)
        {
            lblCaption.Text = caption;
            lblArrow.Visible = !isLast;
            Reload(isCurrent);
        }

        public void Reload(bool isCurrent)
        {
            // The current step gets a blue bold caption and the others gray regular text; a new
            // Font is built from the existing one on each call.
            lblCaption.Font = new Font(lblCaption.Font, isCurrent ? FontStyle.Bold : FontStyle.Regular);
            lblCaption.ForeColor = isCurrent ? Color.FromArgb(0, 114, 198) : Color.Gray;
        }

        private void InitializeComponent()
        {
            this.lblCaption = new LabelControl();
            this.lblArrow = new LabelControl();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Dock = DockStyle.Left;
            this.lblCaption.Name = "lblCaption";
            // 
            // lblArrow
            // 
            this.lblArrow.AutoSize = true;
            this.lblArrow.Dock = DockStyle.Right;
            this.lblArrow.Name = "lblArrow";
            this.lblArrow.Text = ">";
            // 
            // ctlSteps
            // 
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblArrow);
            this.Name = "ctlSteps";
            this.Size = new Size(110, 24);
            this.ResumeLayout(false);
        }
    }
}
