/*
 * Lets the user pick a folder for a USB import or export. GetDisks fills the combo box with the
 * root folders of removable drives that are ready. The browse button opens a folder dialog that
 * starts at the current text. Checking validates the trimmed path before the wizard goes on. The
 * isImport flag given to the constructor picks the label text and decides whether Checking
 * requires the folder to exist. An export accepts any non-empty path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The USB page of the import and export wizards: the removable drives to choose from, or a
    /// folder typed or browsed to. For an import the folder must exist.
    /// </summary>
    public class ctlUsbPathSet : XtraUserControl
    {
        private readonly bool m_isImport;
        private LabelControl lblPath;
        private ComboBoxEdit cbePath;
        private MyButton btnBrowse;

        public ctlUsbPathSet(bool isImport)
        {
            m_isImport = isImport;
            InitializeComponent();
            // The flag is also kept in m_isImport, because Checking needs it later to decide
            // whether the folder must exist.
            lblPath.Text = LanguageTranslate.GetText(isImport ? "ui_import_usb_path" : "ui_export_usb_path");
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
        }

        /// <summary>
        /// Lists the removable drives that are ready; the first becomes the path when none is set.
        /// </summary>
        public void GetDisks()
        {
            cbePath.Properties.Items.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Reading DriveType or IsReady can throw IOException for a drive that fails while
                // it is queried. Catching it inside the loop skips only that drive and keeps the
                // rest of the list.
                try
                {
                    if (drive.DriveType == DriveType.Removable && drive.IsReady)
                    {
                        cbePath.Properties.Items.Add(drive.RootDirectory.FullName);
                    }
                }
                catch (IOException)
                {
                }
            }
            // A path the user already typed or browsed to is kept. Only an empty box takes the
            // first listed drive, and only when at least one removable drive was found.
            if (string.IsNullOrEmpty(cbePath.Text) && cbePath.Properties.Items.Count > 0)
            {
                cbePath.SelectedIndex = 0;
            }
        }

        public string GetPath()
        {
            // Checking and the browse dialog both read the path through here, so leading and
            // trailing spaces never reach Directory.Exists or the dialog.
            return cbePath.Text.Trim();
        }

        public bool Checking()
        {
            string path = GetPath();
            // Empty text or text of only spaces fails for both import and export.
            if (string.IsNullOrEmpty(path))
            {
                ErrorNote.ShowTip(cbePath, LanguageTranslate.GetText("ui_common_must"));
                cbePath.Focus();
                return false;
            }
            if (m_isImport && !Directory.Exists(path))
            {
                ErrorNote.ShowTip(cbePath, LanguageTranslate.GetText("message_error_common_path_not_exist"));
                cbePath.Focus();
                return false;
            }
            // An empty message clears a tip left on the box by an earlier failed check.
            ErrorNote.ShowTip(cbePath, "");
            return true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Starts the dialog at the current path. The box changes only when the user
                // confirms with OK, so cancelling keeps the old text.
                dialog.SelectedPath = GetPath();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    cbePath.Text = dialog.SelectedPath;
                }
            }
        }

        private void InitializeComponent()
        {
            this.lblPath = new LabelControl();
            this.cbePath = new ComboBoxEdit();
            this.btnBrowse = new MyButton();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Location = new Point(40, 64);
            this.lblPath.Name = "lblPath";
            // 
            // cbePath
            // 
            this.cbePath.Location = new Point(40, 90);
            this.cbePath.Name = "cbePath";
            this.cbePath.Size = new Size(440, 24);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(490, 90);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(40, 24);
            this.btnBrowse.Text = "...";
            // 
            // ctlUsbPathSet
            // 
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.cbePath);
            this.Controls.Add(this.btnBrowse);
            this.Name = "ctlUsbPathSet";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
