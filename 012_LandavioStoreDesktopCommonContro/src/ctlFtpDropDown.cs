/*
 * Lays out the FTP settings control above a bottom button bar. OK and Cancel are public and get
 * their handlers from the code that hosts this control, while Test is wired here to the settings
 * control's connection test.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The drop-down body of ctlFtpDropDownSelect: the FTP settings (ctlFtpControl) with OK and
    /// Cancel, which the select control handles, and Test, which asks the task service to try the
    /// connection (its answer shows as a tip on the open selector).
    /// </summary>
    public class ctlFtpDropDown : XtraUserControl
    {
        public ctlFtpControl ctlFtpControl1;
        public MyButton btnOK;
        public MyButton btnCancel;
        public MyButton btnTest;
        private FlowLayoutPanel flowLayoutPanel1;

        public ctlFtpDropDown()
        {
            InitializeComponent();
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnTest.Text = LanguageTranslate.GetText("ui_task_test");
            btnTest.Click += delegate { ctlFtpControl1.TestFtpConnect(true); };
        }

        /// <summary>
        /// The bar flows right to left, so Cancel, added first, sits at the right edge, followed by
        /// OK and then Test.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlFtpControl1 = new ctlFtpControl();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.btnTest = new MyButton();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlFtpControl1
            // 
            this.ctlFtpControl1.Dock = DockStyle.Fill;
            this.ctlFtpControl1.Name = "ctlFtpControl1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnTest);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(420, 34);
            // 
            // btnOK, btnCancel, btnTest
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 24);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(75, 24);
            // 
            // ctlFtpDropDown
            // 
            this.Controls.Add(this.ctlFtpControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ctlFtpDropDown";
            this.Size = new Size(420, 260);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
