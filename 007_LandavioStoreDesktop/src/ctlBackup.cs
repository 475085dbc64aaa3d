/*
 * Lets the user pick a folder and requests a database backup into it. The button first checks that
 * the folder exists. It then saves the folder in user settings, builds a time-stamped .bak path,
 * sends that path as a DATABASE_OPERATE notification and closes the hosting form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Properties;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// Database backup: the folder to back up into, and Backup, which asks the task service for a .bak file
    /// there (DATABASE_OPERATE, as a restore does).
    /// </summary>
    public class ctlBackup : XtraUserControl
    {
        private readonly TextEdit txtPath = new TextEdit();
        private readonly SimpleButton btnBrowse = new SimpleButton();
        private readonly SimpleButton btnBackup = new SimpleButton();

        public ctlBackup()
        {
            txtPath.Dock = DockStyle.Top;
            // Starts from the folder saved by the last backup request that passed the folder
            // check.
            txtPath.Text = Settings.Default.defaltBackupPath;
            btnBrowse.Dock = DockStyle.Top;
            btnBrowse.Text = "...";
            btnBrowse.Click += (s, e) =>
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dialog.SelectedPath;
                }
            };
            btnBackup.Dock = DockStyle.Bottom;
            btnBackup.Text = LanguageTranslate.GetText("ui_menu_item_backup_database");
            btnBackup.Click += btnBackup_Click;
            Controls.Add(btnBrowse);
            Controls.Add(txtPath);
            Controls.Add(btnBackup);
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // A missing folder only moves focus back to the path box; no message is shown and
            // nothing is sent.
            if (!Directory.Exists(txtPath.Text))
            {
                txtPath.Focus();
                return;
            }
            // The folder is saved before the request is sent, so the next backup opens with it
            // even if this one fails.
            Settings.Default.defaltBackupPath = txtPath.Text;
            Settings.Default.Save();
            // The stamp runs from year to second, so two requests within the same second produce
            // the same file name.
            string file = Path.Combine(txtPath.Text, "scalemanager_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak");
            MyModule.Instance.SendNotification("DATABASE_OPERATE", new DatabaseOperateBean { FilePath = file, OperateType = "Backup" });
            FindForm().Close();
        }
    }
}
