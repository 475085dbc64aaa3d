/*
 * Lets the user choose the Excel file to export to, typed in or picked with a save dialog. The
 * caller sets Path beforehand if wanted and reads it back after the form returns OK.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// 导出Excel路径设置: the file to export to (xls or xlsx); OK closes the dialog with OK.
    /// </summary>
    public class ctlExportSet : XtraUserControl
    {
        private TextEdit txtPath = new TextEdit() { Dock = DockStyle.Fill };
        private SimpleButton btnSelect = new SimpleButton() { Text = "...", Width = 30 };
        private SimpleButton btnOK = new SimpleButton();

        public ctlExportSet()
        {
            // The path box takes the remaining width; both button columns size to their content.
            TableLayoutPanel panel = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            panel.Controls.Add(txtPath, 0, 0);
            panel.Controls.Add(btnSelect, 1, 0);
            panel.Controls.Add(btnOK, 2, 0);
            this.Controls.Add(panel);
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnSelect.Click += new EventHandler(btnSelect_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
        }

        /// <summary>
        /// 导出文件路径
        /// </summary>
        public string Path
        {
            // Path reads and writes the box directly, so a preset value appears there and can
            // still be edited.
            get { return txtPath.Text; }
            set { txtPath.Text = value; }
        }

        void btnSelect_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current path unchanged; xlsx is listed first, so it
            // is the default type.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.xlsx|*.xlsx|*.xls|*.xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = dlg.FileName;
            }
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Only empty text is refused; any other text, including spaces, is accepted as the
            // path.
            if (string.IsNullOrEmpty(txtPath.Text))
            {
                ErrorNote.ShowTip(txtPath, LanguageTranslate.GetText("ui_common_must"));
                return;
            }
            // Setting DialogResult closes the modal form.
            this.FindForm().DialogResult = DialogResult.OK;
        }
    }
}
