/*
 * A small window whose single button copies the program's log files and its login.png screenshot
 * into a folder the user picks, overwriting files of the same name, and then closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// Exports the logs for support: the log folder and the log-in screenshot, copied into a chosen folder.
    /// </summary>
    public class ctlExportLog : XtraForm
    {
        private readonly SimpleButton btnExport = new SimpleButton();

        public ctlExportLog()
        {
            Text = LanguageTranslate.GetText("ui_common_export");
            Size = new System.Drawing.Size(300, 120);
            StartPosition = FormStartPosition.CenterScreen;
            btnExport.Dock = DockStyle.Fill;
            btnExport.Text = LanguageTranslate.GetText("ui_common_export");
            btnExport.Click += btnExport_Click;
            Controls.Add(btnExport);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // Cancelling the folder dialog copies nothing and leaves the window open.
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Paths are built from the program's base directory, not from the working directory.
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string logDir = Path.Combine(baseDir, "log");
            if (Directory.Exists(logDir))
            {
                // Only the files directly inside the log folder are copied; its subfolders are
                // ignored.
                foreach (string file in Directory.GetFiles(logDir))
                {
                    File.Copy(file, Path.Combine(dialog.SelectedPath, Path.GetFileName(file)), true);
                }
            }
            // The screenshot is optional; when it is absent only the logs are exported.
            if (File.Exists(Path.Combine(baseDir, "login.png")))
            {
                File.Copy(Path.Combine(baseDir, "login.png"), Path.Combine(dialog.SelectedPath, "login.png"), true);
            }
            Close();
        }
    }
}
