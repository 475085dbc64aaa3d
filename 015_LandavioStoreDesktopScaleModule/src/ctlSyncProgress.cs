/*
 * Shows the enabled scales in a tree list and pushes two local files to each one over SSH,
 * reporting progress per scale. Once the control's handle exists, it builds one row per scale,
 * copies the scale list and file paths into UpdateSoftThread's static fields and starts the sync.
 * UpdateSoftThread starts up to five worker threads. Each worker takes the next scale from the
 * shared list under a lock, uploads both files by SFTP, runs the second file with the first as its
 * argument, and then starts the next worker. Progress text goes back to the UI thread through
 * BeginInvoke, and the host form cannot close until SetFinished has run.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using System.Threading;
using System.Linq;
using System.IO;
using DevExpress.XtraTreeList.Nodes;
using Renci.SshNet;

namespace Landavio.Store.Desktop.ScaleModule
{
    public partial class ctlSyncProgress : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays false until SetFinished runs; the FormClosing handler reads it to block closing
        /// while uploads are still running.
        /// </summary>
        private bool m_isCanClose;
        private List<Scale> m_lstScales;
        private string m_filePath1 = "";
        private string m_filePath2 = "";
        public ctlSyncProgress(List<Scale> lstScales, string filePath1, string filePath2)
        {
            InitializeComponent();
            m_lstScales = lstScales;
            m_filePath1 = filePath1;
            m_filePath2 = filePath2;
            newTreeList1.SetFullRowSelect(true);
            this.newTreeList1.SetSortEnable(false);
            // The button stays disabled until SetFinished enables it, so the form cannot be
            // dismissed in the middle of a run.
            this.btnCancel.Enabled = false;
            SetLanguage();
            this.Load += new EventHandler(ctlSendProgress_Load);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);

            // The sync starts here rather than in Load because the workers report through
            // Control.BeginInvoke, which needs a window handle to exist.
            this.HandleCreated += new EventHandler(ctlSyncProgress_HandleCreated);
        }

        void ctlSyncProgress_HandleCreated(object sender, EventArgs e)
        {
            this.Initialize(m_lstScales, m_filePath1, m_filePath2);
        }
        private void Initialize(List<Scale> lstScales,string filePath1,string filePath2)
        {
            // Only scales with IsEnabled equal to 1 are kept, so a list with no enabled scales is
            // handled the same way as an empty or null list.
            if (lstScales != null && lstScales.Count > 0)
            {
                lstScales = lstScales.Where(p => p.IsEnabled == 1).ToList();
            }

            if (lstScales == null || lstScales.Count <= 0)
            {
                // With nothing to send, the control is marked finished right away so the user can
                // close the form.
                this.SetFinished();
                return;
            }
            this.newTreeList1.BeginUpdate();
            foreach (var item in lstScales)
            {
                // The values follow the visible column order (number, IP, store, customer,
                // connection type, type, name), and the eighth value fills the progress column
                // with empty text. The Scale object is stored as the node's tag so UpdateProgress
                // can find the row later.
                this.newTreeList1.AppendNode(new object[]{item.ScaleNo, item.ScaleIp, item.StoreNo, item.WanCustomerNo, item.ConnType, item.ScaleType, item.ScaleName, ""}, -1, item);
            }
            this.newTreeList1.Selection.Clear();
            this.newTreeList1.EndUpdate();

            // These static fields carry the state of the whole run, so they must be set before
            // SyncThread is called.
            UpdateSoftThread.m_synsList = lstScales;
            UpdateSoftThread.FilePath1 = filePath1;
            UpdateSoftThread.FilePath2 = filePath2;

            UpdateSoftThread.m_ctlSyncProgress = this;
            UpdateSoftThread.SyncThread();
        }
        /// <summary>
        /// Scans the top-level rows for the one whose tagged Scale has the same Id and writes the
        /// text into column 7, the progress column. If no row matches, nothing changes.
        /// </summary>
        public void UpdateProgress(Scale scale, string context)
        {
            foreach (TreeListNode item in this.newTreeList1.Nodes)
            {
                var tmp = item.Tag as Scale;
                if (tmp == null)
                {
                    continue;
                }

                if (tmp.Id != scale.Id)
                {
                    continue;
                }
                item.SetValue(7, context);
                break;
            }
        }
        public void SetFinished()
        {
            this.btnCancel.Enabled = true;
            m_isCanClose = true;
        }
        private void ctlSendProgress_Load(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
            {
                // Closing is blocked through the form's event, so this only works when the control
                // is already placed on a form at the time Load runs.
                this.FindForm().FormClosing += new FormClosingEventHandler(ctlSendProgress_FormClosing);
            }
        }
        private void ctlSendProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_isCanClose)
            {
                e.Cancel = true;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
            {
                this.FindForm().DialogResult = DialogResult.Cancel;
            }
        }
        private void SetLanguage()
        {
            this.treeListColumn1.Caption = LanguageTranslate.GetText("ui_fields_scale_no");
            this.treeListColumn2.Caption = LanguageTranslate.GetText("ui_fields_scale_ip");
            this.treeListColumn3.Caption = LanguageTranslate.GetText("ui_fields_scale_type");
            this.treeListColumn4.Caption = LanguageTranslate.GetText("ui_fields_scale_name");
            this.treeListColumn7.Caption = LanguageTranslate.GetText("ui_fields_task_progress");

            this.treeListColumn8.Caption = LanguageTranslate.GetText("ui_fields_store_no");
            this.treeListColumn9.Caption = LanguageTranslate.GetText("ui_fields_customer_no");
            this.treeListColumn10.Caption = LanguageTranslate.GetText("ui_fields_scale_conn_type");

            // The button is used to close the form after the run, so its caption comes from the OK
            // text key.
            this.btnCancel.Text = LanguageTranslate.GetText("ui_common_ok");
        }
    }
    /// <summary>
    /// 同步数据类
    /// </summary>
    public class UpdateSoftThread
    {

        public static ctlSyncProgress m_ctlSyncProgress = null;
        public static List<Scale> m_synsList = new List<Scale>();
        public Scale m_syncScale;
        public static string FilePath1 = "";
        public static string FilePath2 = "";
        /// <summary>
        /// Incremented with Interlocked by each worker that ends, whether it succeeded or failed.
        /// BeginOneThread compares it with totCount to detect the end of the run.
        /// </summary>
        private static int finishCount = 0;
        private static int totCount = 0; //计数
        /// <summary>
        /// Guards the removal of the head of m_synsList, so two workers never take the same scale.
        /// </summary>
        private static readonly object syncRoot = new object();
        /// <summary>
        /// The last percentage reported by this worker, used by UpdateProgress1 to limit how often
        /// it reports.
        /// </summary>
        private int lastProgress;
        private const int MaxThreadCount = 5;
        public static void SyncThread()
        {
            if (m_synsList == null || m_synsList.Count <= 0)
            {
                return;
            }
            // Resets the counters for a new run. For example, 3 scales set totCount to 3, and the
            // loop starts 3 workers and returns at i = 3 because the list is then empty.
            finishCount = 0;
            totCount = m_synsList.Count;
            for (int i = 0; i < MaxThreadCount; i++)
            {
                if (m_synsList.Count <= 0)
                {
                    return;
                }
                BeginOneThread();
            }
        }
        public static void BeginOneThread()
        {
            // Once a worker has incremented finishCount, the call that sees it equal to totCount
            // tells the control that the run is done.
            if (finishCount == totCount)
            {
                SetFinished();
            }

            UpdateSoftThread thread;
            lock (syncRoot)
            {
                if (m_synsList.Count <= 0)
                {
                    return;
                }
                thread = new UpdateSoftThread();
                // The scale is taken from the front of the shared list and removed in the same
                // locked step.
                thread.m_syncScale = m_synsList[0];
                m_synsList.RemoveAt(0);
            }
            thread.BeginSync();
        }
        public void BeginSync()
        {
            Thread th = new Thread(new ThreadStart(this.Sync));
            th.Start();
        }
        private void Sync()
        {
            // When m_syncScale is null, the upload is skipped and finishCount is not incremented,
            // but the chain still goes on to the next scale.
            if (this.m_syncScale != null)
            {
                try
                {
                    // Keeps only the text after the last backslash. For example, a path ending in
                    // "\fw\a.bin" gives "a.bin" and the target "/home/a.bin". A path with no
                    // backslash gives -1 + 1 = 0, so the whole string is kept.
                    var path1 = FilePath1.Substring(FilePath1.LastIndexOf("\\") + 1);
                    var destPath1 = @"/home/" + path1;
                    var path2 = FilePath2.Substring(FilePath2.LastIndexOf("\\") + 1);
                    var destPath2 = @"/home/" + path2;
                    UpdateProgress("ui_scale_firmware_transmit_file","");
                    string newPwd = "<scale-root-password>";
                    // This first connection is only a probe of the first credential. If it throws,
                    // a second fixed credential is tried and, if it works, stored in newPwd. If
                    // both fail, the exception reaches the outer catch and the row shows the
                    // failure text.
                    try
                    {
                        using (var sftp = new SftpClient(this.m_syncScale.ScaleIp, 22, "root", "<scale-root-password>"))
                        {
                            sftp.Connect();
                        }
                       
                    }
                    catch
                    {
                        using (var sftp = new SftpClient(this.m_syncScale.ScaleIp, 22, "root", "root"))
                        {
                            sftp.Connect();
                            newPwd = "root";
                        }
                    }
                    using (var sftp = new SftpClient(this.m_syncScale.ScaleIp, 22, "root", newPwd))
                    {
                        sftp.Connect();
                        sftp.BufferSize = 1000;
                        var fs = new FileStream(FilePath1, FileMode.Open, FileAccess.Read);
                        sftp.UploadFile(fs, destPath1, true, (ulong s) =>
                            {
                                // s is the number of bytes uploaded so far. For example, 300 of
                                // 1000 bytes gives 30 percent.
                                UpdateProgress1(path1,fs == null ? -1 : (int)(((double)s / (double)fs.Length) * 100.0));
                            });
                        sftp.ChangePermissions(destPath1, 755);

                        var fs1 = new FileStream(FilePath2, FileMode.Open, FileAccess.Read);
                        sftp.UploadFile(fs1, destPath2, true, (ulong s) =>
                        {
                            UpdateProgress1(path2,fs1 == null ? -1 : (int)(((double)s / (double)fs1.Length) * 100.0));
                        });
                        sftp.ChangePermissions(destPath2, 755);
                        fs.Dispose();
                        fs1.Dispose();
                        fs = null;
                        fs1 = null;
                        sftp.Disconnect();
                    }
                    UpdateProgress("ui_scale_firmware_update_program", "");
                    using (var scp = new Renci.SshNet.SshClient(this.m_syncScale.ScaleIp, 22, "root", newPwd))
                    {
                        scp.Connect();
                        // Sends two shell lines: the first makes the uploaded second file
                        // executable, and the second runs it with the first file's remote path as
                        // its argument.
                        var cmd = "chmod +x " + ShellQuote(destPath2) + "\r\n" + ShellQuote(destPath2) + " " + ShellQuote(destPath1);
                        scp.RunCommand(cmd);
                        scp.Disconnect();
                    }
                    UpdateProgress("ui_scale_firmware_update_success", "");
                }
                catch (Exception ex)
                {
                    // The exception message is added after the translated failure text in the
                    // scale's row.
                    UpdateProgress("ui_scale_firmware_update_failed", ex.Message);
                }
                Interlocked.Increment(ref finishCount);
            }
            // Each worker starts the next one when it ends, so the number of workers running at
            // once stays at the number started by SyncThread.
            BeginOneThread();
        }

        private static string ShellQuote(string value)
        {
            // Wraps the value in single quotes and turns each quote inside it into '\'' (close the
            // quote, add an escaped quote, reopen). For example, it's becomes 'it'\''s'.
            return "'" + value.Replace("'", "'\\''") + "'";
        }

        private static void SetFinished()
        {
            if (m_ctlSyncProgress == null || m_ctlSyncProgress.IsDisposed)
            {
                return;
            }
            // Called from worker threads, so the change to the control is marshalled onto the UI
            // thread. A disposed control is skipped.
            m_ctlSyncProgress.BeginInvoke(new ThreadStart(() =>
            {
                m_ctlSyncProgress.SetFinished();
            }));
        }
        private void UpdateProgress1(string context, int progress)
        {
            // Reports only when the percentage has risen by at least 5 since the last report. For
            // example, after 10, a value of 13 is dropped and 15 is shown as "name(15%)".
            if (progress < 0 || progress - lastProgress < 5)
            {
                return;
            }
            lastProgress = progress;
            this.UpdateProgress(context+"(" + progress + "%)", "");
        }
        private void UpdateProgress(string context , string errText)
        {
            if (m_ctlSyncProgress == null || m_ctlSyncProgress.IsDisposed)
            {
                return;
            }

            m_ctlSyncProgress.BeginInvoke(new ThreadStart(() =>
            {
                 // The key is translated on the UI thread, and any error text is added after it
                 // before the matching row is updated.
                 context = LanguageTranslate.GetText(context);
                if (!string.IsNullOrEmpty(errText))
                {
                    context += errText;
                }
                m_ctlSyncProgress.UpdateProgress(this.m_syncScale, context);
            }));
        }
    }
}
