/*
 * Lets the user pick a data folder of one data type from an entity combo box, or create one
 * through a modal ctlNewFolder form and have it selected. Init must run first: it stores the data
 * type and folder source that the create button passes on, and it loads the folder list. Checking
 * marks the combo box when nothing is chosen, and GetFolderNo reads the choice as a number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Picks the data folder of one data type, with a button that creates a new folder
    /// (ctlNewFolder) and selects it.
    /// </summary>
    public class ctlFolderSelect : XtraUserControl
    {
        public MyComboBoxEditEntity cbeeList;
        /// <summary>
        /// True once a folder was created here.
        /// </summary>
        public bool isNewFolder;
        private MyButton btnNew;
        private string m_dataType = "";
        private string m_folderSource = "";

        public ctlFolderSelect()
        {
            InitializeComponent();
            btnNew.Click += new EventHandler(btnNew_Click);
        }

        /// <summary>
        /// Lists the folders of dataType; new folders get folderSource as their source.
        /// </summary>
        public void Init(string dataType, string folderSource)
        {
            m_dataType = dataType;
            m_folderSource = folderSource;
            // FolderName is set before Init runs, so the data type is in place when the folder
            // table is loaded.
            cbeeList.FolderName = dataType;
            cbeeList.Init(TableType.DataFolder.ToString(), null, false);
        }

        /// <summary>
        /// The chosen folder's number, or -1 when none is chosen.
        /// </summary>
        public int GetFolderNo()
        {
            int no = -1;
            int.TryParse(cbeeList.GetFolderNo(), out no);
            return no;
        }

        public bool Checking()
        {
            // Only a DataFolder entity counts as a choice; on success the tip is reset with empty
            // text.
            if (cbeeList.EditValue as DataFolder == null)
            {
                ErrorNote.ShowTip(cbeeList, LanguageTranslate.GetText("ui_common_must"));
                return false;
            }
            ErrorNote.ShowTip(cbeeList, "");
            return true;
        }

        public void SetFocus()
        {
            cbeeList.Focus();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ctlNewFolder ctl = new ctlNewFolder(m_folderSource, m_dataType);
            XtraForm form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_fields_folder_name"));
            form.Size = new Size(380, 200);
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Only an OK result with a created folder changes anything. The list is loaded again
            // so the new folder is among the items before SetFolderNo selects it. The form is
            // disposed either way.
            if (form.ShowDialog() == DialogResult.OK && ctl.GetValue() != null)
            {
                isNewFolder = true;
                cbeeList.Init(TableType.DataFolder.ToString(), null, false);
                cbeeList.SetFolderNo(ctl.GetValue().FolderNo);
            }
            form.Dispose();
        }

        private void InitializeComponent()
        {
            this.cbeeList = new MyComboBoxEditEntity();
            this.btnNew = new MyButton();
            this.SuspendLayout();
            // 
            // cbeeList
            // 
            this.cbeeList.Dock = DockStyle.Fill;
            this.cbeeList.Name = "cbeeList";
            // 
            // btnNew
            // 
            this.btnNew.Dock = DockStyle.Right;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(28, 24);
            this.btnNew.Text = "...";
            // 
            // ctlFolderSelect
            // 
            this.Controls.Add(this.cbeeList);
            this.Controls.Add(this.btnNew);
            this.Name = "ctlFolderSelect";
            this.Size = new Size(300, 24);
            this.ResumeLayout(false);
        }
    }
}
