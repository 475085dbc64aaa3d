using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Small save dialog body shared by ctlScriptConfigSaveView, ctlImportConfigSaveView and
    /// ctlMotaIpSettings: a label and one editor in a row, OK and Cancel below on the right.
    /// Cancel closes the dialog; the subclass handles OK.
    /// </summary>
    public class ctlBaseSaveView : XtraUserControl
    {
        protected LabelControl lblName;
        protected MyButton btnOK;
        protected MyButton btnCancel;

        public ctlBaseSaveView()
        {
            InitializeComponent();
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Places the editor at editorTop beside the label, the buttons at buttonTop, and gives the
        /// control its height; the buttons get their texts after their size, which they grow to.
        /// </summary>
        protected void AddEditor(Control editor, int editorTop, int buttonTop, int buttonHeight, int height)
        {
            this.SuspendLayout();
            this.lblName.Location = new Point(12, editorTop + 4);
            editor.Location = new Point(100, editorTop);
            editor.Size = new Size(210, 24);
            editor.TabIndex = 1;
            this.btnOK.Location = new Point(130, buttonTop);
            this.btnOK.Size = new Size(86, buttonHeight);
            this.btnCancel.Location = new Point(224, buttonTop);
            this.btnCancel.Size = new Size(86, buttonHeight);
            this.Controls.Add(editor);
            this.Size = new Size(330, height);
            this.ResumeLayout(false);
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.lblName.Name = "lblName";
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            this.Controls.AddRange(new Control[] { this.lblName, this.btnOK, this.btnCancel });
            this.Name = "ctlBaseSaveView";
            this.ResumeLayout(false);
        }
    }
}
