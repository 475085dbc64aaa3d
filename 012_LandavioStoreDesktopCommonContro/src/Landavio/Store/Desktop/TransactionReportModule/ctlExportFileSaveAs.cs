/*
 * Gives the user a read-only path box that is filled only through the "..." button's
 * SaveFileDialog, then hands that path to callers. Both constructors make the same setup, and the
 * second also stores a module name that picks the dialog's file filter. GetPath returns the box's
 * text as is. Checking checks that text and shows a tip on the box when it fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Common;


namespace Landavio.Store.Desktop.TransactionReportModule
{
    public partial class ctlExportFileSaveAs : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Compared by exact match in the click handler: only "TransactionLogModule" adds a CSV
        /// choice, and any other value, including the empty default, gives Excel types only.
        /// </summary>
        public string modelName = "";
        #region constructor
        public ctlExportFileSaveAs()
        {
            InitializeComponent();

            this.txtSaveAs.Properties.ReadOnly = true;
            this.lblSaveAs.Text = LanguageTranslate.GetText("ui_folder_merge_save_as");

            this.btnSelectSaveAs.Click += new EventHandler(btnSelectSaveAs_Click);
        }

        public ctlExportFileSaveAs(string name)
        {
            InitializeComponent();

            this.modelName = name;
            this.txtSaveAs.Properties.ReadOnly = true;
            this.lblSaveAs.Text = LanguageTranslate.GetText("ui_folder_merge_save_as");

            this.btnSelectSaveAs.Click += new EventHandler(btnSelectSaveAs_Click);
        }
        #endregion



        #region public method
        public string GetPath()
        {
            return this.txtSaveAs.Text;
        }

        /// <summary>
        /// ErrorNote tips are cleared first, and the first failure shows a tip, focuses the box and
        /// returns false.
        /// </summary>
        public bool Checking()
        {
            ErrorNote.ClearAllNotes();
            if (string.IsNullOrEmpty(this.txtSaveAs.Text))
            {
                ErrorNote.ShowTip(this.txtSaveAs, LanguageTranslate.GetText("ui_common_must"));
                this.txtSaveAs.Focus();
                return false;
            }

            // The folder is everything before the last backslash, so "C:\out\report.xlsx" checks
            // "C:\out"; text with no backslash skips this check and passes.
            if (this.txtSaveAs.Text.Contains("\\"))
            {
                int pos = this.txtSaveAs.Text.LastIndexOf("\\");
                String path = this.txtSaveAs.Text.Substring(0, pos);
                if (!System.IO.Directory.Exists(path))
                {
                    ErrorNote.ShowTip(this.txtSaveAs, LanguageTranslate.GetText("ui_enum_task_resultdetail_no_target_data_folder"));
                    this.txtSaveAs.Focus();
                    return false;
                }
            }

            return true;
        }
        #endregion


        #region events
        private void btnSelectSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
           
            if (this.modelName == "TransactionLogModule")
            {
                dlg.Filter = "*.csv|*.csv|(*.xls;*.xlsx)|*.xls;*.xlsx";
            }
            else
                dlg.Filter = "(*.xls;*.xlsx)|*.xls;*.xlsx";

            // Cancelling the dialog leaves the previous path in place.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.txtSaveAs.Text = dlg.FileName;
            }
        }
        #endregion
    }
}
