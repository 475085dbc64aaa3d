/*
 * Collects FTP connection settings in a DevExpress user control: protocol and transfer-mode
 * pickers, plus host, port, path, user name and password boxes. Checking validates every field,
 * shows a tip beside each one and returns the first control that fails. TestFtpConnect runs
 * Checking first and, only if it passes, builds an FtpConnectionBean from GetFtpPath and the
 * credentials and sends it as the "FTP_TEST_CONNECTION" notification. FillPath loads a four-part
 * protocol/host/port/path list, while GetListIp returns only host, port and path. The m_isDir and
 * m_isTestDir flags, normally set through IsDir, change how Checking treats the path box.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;

using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// FTP连接设置
    /// </summary>
    public partial class ctlFtpControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 是否测试路径
        /// </summary>
        public bool m_isTestDir = false;
        /// <summary>
        /// 是否为路径
        /// </summary>
        public bool m_isDir = false;
        /// <summary>
        /// Sets both flags to the same value; when true, the path's required star is hidden and its
        /// hint text is cleared, and Checking then accepts an empty path.
        /// </summary>
        public bool IsDir { set { m_isTestDir = value; m_isDir = value; if (m_isDir) { this.ctlRedStar3.Visible = false; this.txtFtpPath.SetShowText(""); } } }
        /// <summary>
        /// Created on first use by ShowTip and reused on later calls.
        /// </summary>
        public DevExpress.Utils.ToolTipController toolTipCtl;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ctlFtpControl()
        {
            InitializeComponent();
            SetLanguage();
            // Port entry is bounded to 1 and 65535, the same range Checking enforces.
            this.txtFtpPort.SetNumberText(1, 65535, 0);
            this.txtFtpPath.Properties.MaxLength = 250;
            // Hint text from ImportHelper.GetFtpNote is shown in the path box until IsDir clears
            // it.
            this.txtFtpPath.SetShowText(ImportHelper.GetFtpNote);

            // With typing disabled, only listed items can be chosen, so SelectedIndex is the
            // position in the translated enum list and is what Mode and TestFtpConnect read.
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //模式
            List<string> lll = EnumOperator.GetEnumDesc<FTPTransmitModeEnum>(0);
            // Each description is translated for display; a null or empty list adds no items to
            // its combo.
            List<string> lll1 = EnumOperator.GetEnumDesc<VirtualFileSystemEnum>(0);
            List<string> lllAfter = new List<string>();
            if (lll != null && lll.Count > 0)
            {
                foreach (var v in lll)
                {
                    lllAfter.Add(LandavioEnumTranslate.GetSingleRes(v));
                }
            }
            List<string> lll1After = new List<string>();
            if (lll1 != null && lll1.Count > 0)
            {
                foreach (var v in lll1)
                {
                    lll1After.Add(LandavioEnumTranslate.GetSingleRes(v));
                }
            }
            this.comboBoxEdit1.Properties.Items.AddRange(lllAfter);
            // Index 0 is the default on both combos: passive mode for TestFtpConnect, and the
            // "ftp" entry for FillPath.
            this.comboBoxEdit1.SelectedIndex = 0;
            this.comboBoxEdit2.Properties.Items.AddRange(lll1After);
            this.comboBoxEdit2.SelectedIndex = 0;
        }

        /// <summary>
        /// 得到ftp文件路径
        /// </summary>
        /// <returns></returns>
        public string GetFtpPath()
        {
            // The protocol combo's displayed text, not its index, is passed to FtpHelper together
            // with the raw host, port and path text.
            string backStr = FtpHelper.GetFtpPath(this.comboBoxEdit2.Text, this.txtFtpIP.Text, this.txtFtpPort.Text, this.txtFtpPath.Text);
            return backStr;
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            // Uses the same untrimmed accessor as Checking and TestFtpConnect, so the value read
            // here is the one that was validated and sent.
            get { return this.txtUserName.GetNotTrimText(); }
            set { this.txtUserName.Text = value; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Pwd
        {
            get { return this.txtPwd.GetNotTrimText(); }
            set { this.txtPwd.Text = value; }
        }
        /// <summary>
        /// 模式
        /// </summary>
        public int Mode
        {
            // Raw combo index with no range check on set; TestFtpConnect treats 0 as passive and
            // any other index as active.
            get { return this.comboBoxEdit1.SelectedIndex; }
            set { this.comboBoxEdit1.SelectedIndex = value; }
        }
        /// <summary>
        /// 填充文件路径
        /// </summary>
        /// <param name="lll"></param>
        public void FillPath(List<string> lll )
        {
            // Only a list of exactly four items is applied; null or any other count clears host,
            // port and path, while protocol, user name, password and mode stay unchanged.
            if (lll != null && lll.Count == 4)
            {//协议，IP，端口，路径
                // Reset first so a protocol other than the two matched below falls back to index
                // 0. The match is case-sensitive, so {"FTPS","host","990","/in/a.txt"} still
                // selects index 0.
                this.comboBoxEdit2.SelectedIndex = 0;
                //ftp:// 或ftps://
                if (lll[0] == "ftp")
                {
                    this.comboBoxEdit2.SelectedIndex = 0;
                }
                else if (lll[0] == "ftps")
                {
                    this.comboBoxEdit2.SelectedIndex = 1;
                }

                this.txtFtpIP.Text = lll[1];
                this.txtFtpPort.Text = lll[2];
                this.txtFtpPath.Text = lll[3];
                return;
            }
            this.txtFtpIP.Text = "";
            this.txtFtpPort.Text = "";
            this.txtFtpPath.Text = "";
        }

        /// <summary>
        /// 得到ip地址相关
        /// </summary>
        /// <returns></returns>
        public List<string> GetListIp()
        {
            // Holds three items, host, port and path, with no protocol, so it cannot be passed
            // straight back to FillPath, which needs four.
            List<string> backList = new List<string>();
            backList.Add(this.txtFtpIP.Text);
            backList.Add(this.txtFtpPort.Text);
            backList.Add(this.txtFtpPath.Text);
            return backList;
        }

        /// <summary>
        /// 测试ftp连接
        /// </summary>
        /// <returns></returns>
        public bool TestFtpConnect(bool isNeedNote)
        {
            // On a validation failure the first invalid box gets focus and nothing is sent.
            Control v = Checking();
            if (v != null)
            {
                v.Focus();
                return false;
            }
            // Combo index 0 maps to RemoteTransMode 0 (passive); any other index maps to 1.
            bool isPassive = true;//PASV, passive
            if (this.comboBoxEdit1.SelectedIndex == 0)
            {
                isPassive = true;
            }
            else
            {
                isPassive = false;
            }
            FtpConnectionBean testBean = new FtpConnectionBean();
            testBean.ConnectionUri = this.GetFtpPath();
            testBean.LoginName = this.txtUserName.GetNotTrimText();
            testBean.LoginPwd = this.txtPwd.GetNotTrimText();

            testBean.RemoteTransMode = isPassive ? 0 : 1;
            // A true result only means validation passed and the request was sent; it does not
            // carry the outcome of the connection attempt.
            MyModule.Instance.SendNotification("FTP_TEST_CONNECTION", testBean);
            return true;
        }

        /// <summary>
        /// 文本框提示
        /// </summary>
        public void ShowTip(string note)
        {
            if (this.toolTipCtl == null)
            {
                // Configured once when first created; AutoPopDelay of 5000 ms sets how long each
                // hint stays visible.
                this.toolTipCtl = new DevExpress.Utils.ToolTipController();
                // Setting ToolTipController.CloseOnClick property to true allows the user to close hints by clicking them.
                this.toolTipCtl.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
                DevExpress.Utils.ToolTipControllerShowEventArgs args = this.toolTipCtl.CreateShowArgs();
                args.AutoHide = false;
                // Modifiy common pop-up hint settings.
                this.toolTipCtl.ShowBeak = true;
                this.toolTipCtl.ShowShadow = true;
                this.toolTipCtl.Rounded = true;
                this.toolTipCtl.AutoPopDelay = 5000;
                this.toolTipCtl.Active = true;
            }
            // Each call shows the note anchored at this control's left-top corner.
            this.toolTipCtl.ShowHint(note, "", this, DevExpress.Utils.ToolTipLocation.LeftTop);
        }

        /// <summary>
        /// 出错控件
        /// </summary>
        /// <returns></returns>
        public Control Checking()
        {
            // Fields are checked in a fixed order: host, port, path, user name, password. Every
            // field's tip is refreshed, but only the first failure is kept, so all errors show at
            // once while focus goes to the topmost one. Passing fields are given an empty message.
            Control backControl = null;

            if (string.IsNullOrEmpty(this.txtFtpIP.Text))
            {
                if (backControl == null)
                {
                    backControl = this.txtFtpIP;
                }
                ErrorNote.ShowTip(this.txtFtpIP, LanguageTranslate.GetText("ui_common_must"));
            }
            else
            {
                ErrorNote.ShowTip(this.txtFtpIP, "");
            }

            // An empty port is allowed. Text that does not parse leaves aa at 0 and fails the
            // range check; for example, "70000" fails and "21" passes.
            if (!string.IsNullOrEmpty(this.txtFtpPort.Text))
            {
                int aa = 0;
                int.TryParse(this.txtFtpPort.Text, out aa);
                if (aa > 65535 || aa < 1)
                {
                    if (backControl == null)
                    {
                        backControl = this.txtFtpPort;
                    }
                    //“端口号”
                    ErrorNote.ShowTip(this.txtFtpPort, LanguageTranslate.GetText("ui_common_area") + " 1~65535");
                }
                else
                {
                    ErrorNote.ShowTip(this.txtFtpPort, "");
                }
            }


            // Path is required unless m_isDir is set. If m_isDir is set and the path is empty,
            // control falls to the else branch, where m_isTestDir can still run the name check on
            // the empty text.
            if (string.IsNullOrEmpty(this.txtFtpPath.Text)&&!m_isDir)
            {
                if (backControl == null)
                {
                    backControl = this.txtFtpPath;
                }
                ErrorNote.ShowTip(this.txtFtpPath, LanguageTranslate.GetText("ui_common_must"));
            }
            else
            {
                if (this.m_isTestDir)
                {
                    //出错
                   string tempStr1= CommonMethods.IsFileNameOkByPath(txtFtpPath.Text);
                   // A non-empty string from IsFileNameOkByPath is treated as the error message
                   // and shown beside the path box.
                   if (!string.IsNullOrEmpty(tempStr1))
                   {
                       if (backControl == null)
                       {
                           backControl = this.txtFtpPath;
                       }
                       ErrorNote.ShowTip(this.txtFtpPath, tempStr1);
                   }
                   else
                   {
                       ErrorNote.ShowTip(this.txtFtpPath, "");
                   }
                   
                }
                else
                {
                   
                    ErrorNote.ShowTip(this.txtFtpPath, "");
                }
                
                
            }

            // Untrimmed text is tested here, so a user name or password of only spaces counts as
            // filled in.
            if (string.IsNullOrEmpty(this.txtUserName.GetNotTrimText()))
            {
                if (backControl == null)
                {
                    backControl = this.txtUserName;
                }
                ErrorNote.ShowTip(this.txtUserName, LanguageTranslate.GetText("ui_common_must"));
            }
            else
            {
                ErrorNote.ShowTip(this.txtUserName, "");
            }

            if (string.IsNullOrEmpty(this.txtPwd.GetNotTrimText()))
            {
                if (backControl == null)
                {
                    backControl = this.txtPwd;
                }
                ErrorNote.ShowTip(this.txtPwd, LanguageTranslate.GetText("ui_common_must"));
            }
            else
            {
                ErrorNote.ShowTip(this.txtPwd, "");
            }
            return backControl;
        }

        /// <summary>
        /// 验证文件名是否 为txt or xls
        /// </summary>
        /// <returns></returns>
        public bool CheckingFile(bool isExcel)
        {
            bool isOk = true;
            // The extension is the text after the last dot and is compared case-insensitively; a
            // path with no dot fails. Spreadsheet mode accepts xls or xlsx, otherwise txt or csv,
            // so "/in/b.XLSX" passes with isExcel true. A dot in a folder name, as in
            // "/v1.2/data", yields "2/data" and fails.
            int m = this.txtFtpPath.Text.LastIndexOf(".");
            if (m < 0)
            {
                isOk = false;
            }
            else
            {
                string xname = this.txtFtpPath.Text.Substring(m + 1, this.txtFtpPath.Text.Length - m - 1);
                if (isExcel)
                {
                    if (xname.ToLower() != "xls" && xname.ToLower() != "xlsx")
                    {
                        isOk = false;
                    }
                }
                else
                {
                    if (xname.ToLower() != "txt" && xname.ToLower() != "csv")
                    {
                        isOk = false;
                    }
                }
            }
            return isOk;
        }

        /// <summary>
        /// 验证文件名是否 为txt or xls
        /// </summary>
        /// <returns></returns>
        public bool CheckingReportFile(bool isExcel)
        {
            // Same extension parsing as CheckingFile, but csv counts on the spreadsheet side here,
            // and the text side accepts only txt.
            bool isOk = true;
            int m = this.txtFtpPath.Text.LastIndexOf(".");
            if (m < 0)
            {
                isOk = false;
            }
            else
            {
                string xname = this.txtFtpPath.Text.Substring(m + 1, this.txtFtpPath.Text.Length - m - 1);
                if (isExcel)
                {
                    if (xname.ToLower() != "xls" && xname.ToLower() != "xlsx" && xname.ToLower() != "csv")
                    {
                        isOk = false;
                    }
                }
                else
                {
                    if (xname.ToLower() != "txt")
                    {
                        isOk = false;
                    }
                }
            }
            return isOk;
        }

        /// <summary>
        /// 清空控件
        /// </summary>
        public void ClearControl()
        {
            this.txtFtpIP.Text = "";

            this.txtFtpPort.Text = "";

            this.txtFtpPath.Text = "";

            this.txtUserName.Text = "";

            this.txtPwd.Text = "";
            // Mode is reset to its first item, while the protocol combo keeps its current
            // selection.
            this.comboBoxEdit1.SelectedIndex = 0;
        }

        /// <summary>
        /// 更新语言
        /// </summary>
        private void SetLanguage()
        {
            // Runs from the constructor right after InitializeComponent, replacing the designer's
            // fixed label texts with translated ones.
            this.lblFtpIP.Text = LanguageTranslate.GetText("ui_fields_scale_ip");
            this.lblPort.Text = LanguageTranslate.GetText("ui_fields_scale_port");
            this.lblFtpPath.Text = LanguageTranslate.GetText("message_info_task_file_path");
            this.lblUserName.Text = LanguageTranslate.GetText("ui_settings_database_username");
            this.lblPwd.Text = LanguageTranslate.GetText("ui_fields_vendor_pwd");
            this.lblMode.Text = LanguageTranslate.GetText("ui_common_mode");
            this.labelControl1.Text = LanguageTranslate.GetText("ui_common_protocol");
        }
    }
}
