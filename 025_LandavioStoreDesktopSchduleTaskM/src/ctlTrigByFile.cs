/*
 * Edits the file-change trigger source of a task, which is either a local file path or an FTP
 * location with login and transfer mode. The radio pair chooses the branch. Its handler enables
 * one side and clears the other, so switching sources discards what the other side held. FillData
 * loads a task into the controls, Checking validates only the selected side, and GetValue writes
 * the controls back into the task passed in. GetValue also always sets the trigger type to
 * FileChange and the exec mode to SINGLE.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
 

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    public partial class ctlTrigByFile : XtraUserControl
    {
        public ctlTrigByFile()
        {
            InitializeComponent();
            SetLanguage();
            InitEvent();
            // The local path is capped at 500 characters.
            txtSourceFile.Properties.MaxLength = 500;
        }

        private string GetFtpPath()
        {
            return ctlFtpDropDownSelect1.GetFtpPath();
        }
        public void FillData(Domain.Entity.Task task)
        {
            // Any other value, null included, is treated as an FTP source.
            if (task.SourceDatafileUrlType == SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString())
            {
                // Checking a radio fires CheckedChanged only when its state actually changes, and
                // that handler clears the opposite side. The fields are therefore filled after the
                // switch so the clearing cannot wipe them.
                rbtnSourceFile.Checked = true;
                txtSourceFile.Text = task.SourceDatafilePath;
            }
            else
            {
                rbtnFtpFile.Checked = true;
                // The stored path is split into parts before the dropdown is filled.
                var path=FtpHelper.SplitFtpPath(task.SourceDatafilePath);
                ctlFtpDropDownSelect1.FillPath(path);

                ctlFtpDropDownSelect1.UserName = task.RemoteLoginName;
                ctlFtpDropDownSelect1.Pwd = task.RemoteLoginPwd;
                // A task with no stored transfer mode maps to mode 0.
                ctlFtpDropDownSelect1.Mode = task.RemoteTransMode.HasValue ? task.RemoteTransMode.Value : 0;
            }
        }

        public Domain.Entity.Task GetValue(Domain.Entity.Task task)
        {
            task.TriggerType = (int)TaskTriggerTypeEnum.FileChange;//文件触发
            task.ExecMode = (int)ExecModeEnum.SINGLE;//执行方式为单节点

            // The local branch blanks the remote login, password and mode, so a task moved from
            // FTP to local does not keep old credentials.
            if (rbtnSourceFile.Checked)
            {
                task.SourceDatafilePath = txtSourceFile.Text;
                task.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString();
                task.RemoteLoginName = "";
                task.RemoteLoginPwd = "";
                task.RemoteTransMode = 0;
            }
            else
            {
                task.SourceDatafilePath = GetFtpPath();
                task.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.REMOTE.ToString();
                task.RemoteLoginName = ctlFtpDropDownSelect1.UserName;
                task.RemoteLoginPwd = ctlFtpDropDownSelect1.Pwd;
                task.RemoteTransMode = ctlFtpDropDownSelect1.Mode;
            }
            return task;
        }

        public void InitEvent()
        {
            btnSelectSourceFile.Click += new EventHandler(btnSelectSourceFile_Click);
            rbtnSourceFile.CheckedChanged += rbtnSourceFile_CheckedChanged;
            // The designer checks rbtnSourceFile before this handler is attached, so it is run
            // once by hand to bring the enabled states, the star markers and the cleared FTP
            // fields in line with that default. The handler ignores sender and e.
            rbtnSourceFile_CheckedChanged(null, null);
        }

        public bool Checking()
        {
            Control ctl = null;

            // Tips from an earlier check are removed first so that only current errors show.
            ErrorNote.ClearAllNotes();

            if (rbtnSourceFile.Checked)
            {
                if (string.IsNullOrEmpty(txtSourceFile.Text))
                {
                    // The first control that fails is kept so focus can be moved to it.
                    if (ctl == null)
                    {
                        ctl = txtSourceFile;
                    }
                    ErrorNote.ShowTip(txtSourceFile, LanguageTranslate.GetText("ui_common_must"));
                }
            }
            else
            {
                // On the FTP side, only the dropdown's display text is required.
                if (string.IsNullOrEmpty(ctlFtpDropDownSelect1.Text))
                {
                    if (ctl == null)
                    {
                        ctl = ctlFtpDropDownSelect1;
                    }
                    ErrorNote.ShowTip(ctlFtpDropDownSelect1, LanguageTranslate.GetText("ui_common_must"));
                }
            }

            if (ctl != null)
            {
                ctl.Focus();
                return false;
            }
            return true;
        }

        void btnSelectSourceFile_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog();
            // Cancelling the dialog leaves the current path unchanged.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtSourceFile.Text = dlg.FileName;
            }
        }

        void rbtnSourceFile_CheckedChanged(object sender, EventArgs e)
        {
            txtSourceFile.Enabled = rbtnSourceFile.Checked;
            btnSelectSourceFile.Enabled = rbtnSourceFile.Checked;
            ctlFtpDropDownSelect1.Enabled = !rbtnSourceFile.Checked;
            ctlRedStar4.Visible = rbtnSourceFile.Checked;
            ctlRedStar1.Visible = !rbtnSourceFile.Checked;
            if (rbtnSourceFile.Checked)
            {
                ctlFtpDropDownSelect1.Pwd = "";
                ctlFtpDropDownSelect1.UserName = "";
                ctlFtpDropDownSelect1.FillPath(null);
                ctlFtpDropDownSelect1.ClearControl();
                ctlFtpDropDownSelect1.Text = "";
            }
            else
            {
                txtSourceFile.Text = "";
            }
        }

        public void SetLanguage()
        {
            rbtnSourceFile.Text = LanguageTranslate.GetText("ui_folder_merge_source_file");
            rbtnFtpFile.Text = LanguageTranslate.GetText("message_info_task_ftp_file");
        }
        public void ClearControl()
        {
            //默认为源文件
            rbtnSourceFile.Checked = true;

            // Setting Checked above fires the handler only if FTP was selected, so the fields are
            // also cleared here for the case where the local source was already checked.
            txtSourceFile.Text = "";
            ctlFtpDropDownSelect1.Pwd = "";
            ctlFtpDropDownSelect1.UserName = "";
            ctlFtpDropDownSelect1.FillPath(null);
            ctlFtpDropDownSelect1.ClearControl();
        }
    }
}
