/*
 * Shows import parse errors as a details list under a note label. Init replaces the rows with one
 * per error, in the column order the constructor adds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The import wizard's error page: the rows that failed to parse, with row, column, field,
    /// reason and the line as read.
    /// </summary>
    public class ctlImportErrorData : XtraUserControl
    {
        private LabelControl lblNote;
        private ListView lvError;

        public ctlImportErrorData()
        {
            InitializeComponent();
            lblNote.Text = LanguageTranslate.GetText("ui_import_error_note");
            // Column widths are fixed pixel values here, and each sub-item array built in Init
            // must keep this same column order.
            lvError.Columns.Add(LanguageTranslate.GetText("ui_import_error_row"), 60);
            lvError.Columns.Add(LanguageTranslate.GetText("ui_import_error_column"), 60);
            lvError.Columns.Add(LanguageTranslate.GetText("ui_import_error_field"), 110);
            lvError.Columns.Add(LanguageTranslate.GetText("ui_import_error_reason"), 150);
            lvError.Columns.Add(LanguageTranslate.GetText("ui_import_error_data"), 220);
        }

        public void Init(List<ImportParseStatusBean> lst)
        {
            // BeginUpdate and EndUpdate hold off repainting while the list is refilled; a null
            // list just leaves it empty after the clear.
            lvError.BeginUpdate();
            lvError.Items.Clear();
            if (lst != null)
            {
                foreach (ImportParseStatusBean item in lst)
                {
                    // Null numbers and texts show as empty cells, and a non-empty parse code is
                    // used as a text key and translated.
                    lvError.Items.Add(new ListViewItem(new string[] {
                        item.RowNumber == null ? "" : item.RowNumber.ToString(),
                        item.ColumnNumber == null ? "" : item.ColumnNumber.ToString(),
                        item.FieldName ?? "",
                        string.IsNullOrEmpty(item.ParseCode) ? "" : LanguageTranslate.GetText(item.ParseCode),
                        item.LineData ?? "" }));
                }
            }
            lvError.EndUpdate();
        }

        private void InitializeComponent()
        {
            this.lblNote = new LabelControl();
            this.lvError = new ListView();
            this.SuspendLayout();
            // 
            // lblNote
            // 
            this.lblNote.Dock = DockStyle.Top;
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new Padding(0, 0, 0, 6);
            // 
            // lvError
            // 
            this.lvError.Dock = DockStyle.Fill;
            this.lvError.FullRowSelect = true;
            this.lvError.Name = "lvError";
            this.lvError.View = View.Details;
            // 
            // ctlImportErrorData
            // 
            this.Controls.Add(this.lvError);
            this.Controls.Add(this.lblNote);
            this.Name = "ctlImportErrorData";
            this.Padding = new Padding(10);
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
