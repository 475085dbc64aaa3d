/*
 * Shows a rolling log of monitor messages for one of two channels, transaction or remote, chosen
 * when SetCaption runs. ShowTransactionLog filters incoming messages by sender. Under a lock it
 * appends a timestamped line to a list of at most 501 entries and rebuilds a cached string. A
 * one-second timer copies that string into the read-only memo and scrolls to the end. The on/off
 * switch stores the channel's IniSetting flag and sends a CHANGE_SYS_KEY_CONFIG notification,
 * while the buttons open a settings dialog, send a config task to chosen scales, or save the memo
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Controls.Home;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using DevExpress.XtraEditors;
using PRIRONOR.Common.Data;
using DataTypeEnum = Landavio.Store.Common.DataTypeEnum;

namespace Landavio.Store.Desktop
{
    public class ctlLogChild : XtraUserControl
    {
        /// <summary>
        /// Selects the channel; set only by SetCaption, so until then it is false and the control
        /// behaves as the transaction log.
        /// </summary>
        private bool m_isRemote;
        /// <summary>
        /// Lets only one ShowTransactionLog call at a time change m_lstDatas and curStr.
        /// </summary>
        protected readonly object m_syncRoot = new object();
        /// <summary>
        /// Full text built from m_lstDatas; the timer compares it with the memo to decide whether
        /// to refresh.
        /// </summary>
        private string curStr = "";
        /// <summary>
        /// Log lines, oldest first.
        /// </summary>
        private List<string> m_lstDatas = new List<string>();
        /// <summary>
        /// Stays false until SetCaption runs, and ShowTransactionLog drops every message while it
        /// is false.
        /// </summary>
        private bool isAfterLoading;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblTitle;
        private ctlOnOff ctlOnOff1;
        private MyButton btnSetting;
        private MyButton btnSaveAs;
        private NewMemoEdit newMemoEdit1;
        private MyButton btnScaleConfig;

        public ctlLogChild()
        {
            InitializeComponent();
            InitEvent();
            SetLanguage();
            btnSetting.Image = IconHelper.GetImage("config.png");
            btnScaleConfig.Image = IconHelper.GetImage("config.png");
            btnSaveAs.Image = IconHelper.GetImage("savelog.png");
            newMemoEdit1.Properties.ReadOnly = true;
            // Registers as the first log view; SetCaption may later register the instance as
            // ctlLogChild2 instead when it is the remote channel.
            MyModule.Instance.ctlLogChild1 = this;
            // A Windows Forms timer, so Tick runs on the UI thread once per 1000 ms and pushes any
            // new text to the memo.
            var timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += timer_Tick;
            timer.Enabled = true;
        }

        private void SetLanguage()
        {
            btnSetting.Text = LanguageTranslate.GetText("ui_log_configure");
            btnScaleConfig.Text = LanguageTranslate.GetText("ui_scale_config");
            btnSaveAs.Text = LanguageTranslate.GetText("ui_common_save");
        }


        private void InitEvent()
        {
            ctlOnOff1.OnOffChanged += new OnOffHandle(ctlOnOff1_OnOffChanged);
            btnSetting.Click += btnSetting_Click;
            btnScaleConfig.Click += btnScaleConfig_Click;
            btnSaveAs.Click += btnSaveAs_Click;
        }

        //获取本机IP地址
        public static string GetLocalIP()
        {
            // Returns the first IPv4 address of the host's DNS entry, or "" if none exists; any
            // exception shows a message box and also yields "".
            try
            {
                string hostName = System.Net.Dns.GetHostName();   //获取本机名
                System.Net.IPHostEntry localhost = System.Net.Dns.GetHostEntry(hostName);
                for (int i = 0; i < localhost.AddressList.Length; ++i)
                {
                    if (localhost.AddressList[i].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        return localhost.AddressList[i].ToString();
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取本机IP出错:" + ex.Message);
                return "";
            }
        }

        private void btnScaleConfig_Click(object sender, EventArgs e)
        {
            TaskSend taskSend = new TaskSend();
            var scaleInfos = MyModule.Instance.GetAllScaleTypeList();
            //传入不是旧磅
            var scaleInfos2 = Landavio.Store.Desktop.Common.ScaleTypeHelper.GetNotLegacyTypes(scaleInfos);
            // The selection dialog offers only the filtered scale types; a null or empty result
            // means nothing is sent.
            var scales = taskSend.ShowSelectScale(false, (List<string>)null, false, scaleInfos2);
            if (scales == null || scales.Count <= 0)
            {
                return;
            }

            short dealerNum = 0;
            string taskName = m_isRemote ? DataTypeEnum.REMOTE_DATA_CONFIG.ToString() : DataTypeEnum.TRANSACTION_LOG_CONFIG.ToString();
            // The local IPv4 address is the default target, but a non-empty "IP" value in the
            // Remote or Transaction INI section, matching the channel, replaces it.
            string ip = GetLocalIP();
            string value;
            if (m_isRemote)
            {
                value = IniOperator.GetPrivateProfileString1("Remote", "IP");
            }
            else
            {
                value = IniOperator.GetPrivateProfileString1("Transaction", "IP");
            }
            if (!string.IsNullOrEmpty(value))
            {
                ip = value;
            }
            taskSend.DoSend(scales, taskName, ip, dealerNum, CommonText.GetCommonText(TextType.Send), 1, false, LanguageTranslate.GetText("ui_common_send"));
        }

        public void UpdateOnoff()
        {
            // BeginInvoke needs a live window handle, so the update is skipped while the memo is
            // disposed or not yet created.
            if (newMemoEdit1 == null || newMemoEdit1.IsDisposed || !newMemoEdit1.IsHandleCreated)
            {
                return;
            }
            // Marshals to the UI thread, so callers on other threads may use this method.
            newMemoEdit1.BeginInvoke(new System.Threading.ThreadStart(() =>
            {
                if (!m_isRemote)
                {
                    ctlOnOff1.SetOnOff(IniSetting.TransactionIsOnOff);
                }
                else
                {
                    ctlOnOff1.SetOnOff(IniSetting.RemoteIsOnOff);
                }
            }));
        }

        public void ShowTransactionLog(MonitorMessage mm)
        {
            if (!isAfterLoading)
            {
                return;
            }
            lock (m_syncRoot)
            {
                // A message without a Notify part is ignored.
                if (mm == null || mm.Notify == null)
                {
                    return;
                }
                if (m_isRemote)
                {
                    // Matching is a substring test, so any sender whose name contains the enum
                    // name is accepted.
                    if (mm.Notify.Sender.Contains(LogSenderEnums.Remote.ToString()))
                    {
                        AddText(mm);
                    }
                }
                else
                {
                    if (mm.Notify.Sender.Contains(LogSenderEnums.Transaction.ToString()))
                    {
                        AddText(mm);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one line from the current time and every message. Two messages "a" and "b" give
        /// "&lt;time&gt;   a   b". A null Messages list adds nothing.
        /// </summary>
        private void AddText(MonitorMessage mm)
        {
            if (mm.Notify.Messages != null)
            {
                //添加时间格式，方便导出日志
                string text = DateTime.Now.ToString(IniSetting.TimeFormat);
                foreach (string notityString in mm.Notify.Messages)
                {
                    text += "   " + notityString;
                }
                AddInList(text);
                // The whole text is rebuilt on every message, so the cost grows with the list
                // size, which AddInList caps.
                curStr = GetString();
            }
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // Refreshes the memo only when the cached text differs, which avoids resetting the
            // caret every second.
            if (curStr != newMemoEdit1.Text)
            {
                if (newMemoEdit1 != null && !newMemoEdit1.IsDisposed)
                {
                    newMemoEdit1.BeginInvoke(new System.Threading.ThreadStart(() =>
                    {
                        newMemoEdit1.Text = curStr;
                        // Places the caret just before the final character so ScrollToCaret brings
                        // the newest line into view.
                        newMemoEdit1.SelectionStart = newMemoEdit1.Text.Length - 1;
                        newMemoEdit1.ScrollToCaret();
                    }));
                }
            }
        }

        /// <summary>
        /// Each entry is followed by CRLF, so ["a","b"] becomes "a\r\nb\r\n".
        /// </summary>
        private string GetString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string str in m_lstDatas)
            {
                sb.Append(str + "\r\n");
            }
            return sb.ToString();
        }

        private void AddInList(string text)
        {
            // The oldest entry is removed only when the count exceeds 500, before the add. At 500
            // entries the list grows to 501. At 501 it drops one and returns to 501, so 501 is the
            // ceiling.
            if (m_lstDatas.Count > 500)
            {
                m_lstDatas.RemoveAt(0);
            }
            m_lstDatas.Add(text);
        }

        private void ctlOnOff1_OnOffChanged(bool isOn)
        {
            // Each channel stores its own IniSetting flag and sends one key/value pair naming that
            // channel's "Used" setting, with the switch state as "True" or "False".
            if (m_isRemote)
            {
                var messageDict = new List<ScaleKeyConfigBean>() as IList<ScaleKeyConfigBean>;
                IniSetting.RemoteIsOnOff = isOn;
                var sc = new ScaleKeyConfigBean() { Name = "RetrieveData.GeneralSettings.Used", Value = isOn.ToString() };
                messageDict.Add(sc);
                MyModule.Instance.SendNotification("CHANGE_SYS_KEY_CONFIG", messageDict);
            }
            else
            {
                var messageDict = new List<ScaleKeyConfigBean>() as IList<ScaleKeyConfigBean>;
                IniSetting.TransactionIsOnOff = isOn;
                var sc = new ScaleKeyConfigBean() { Name = "ReceiveTrade.GeneralSettings.Used", Value = isOn.ToString() };
                messageDict.Add(sc);
                MyModule.Instance.SendNotification("CHANGE_SYS_KEY_CONFIG", messageDict);
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Trimming drops the trailing CRLF. WriteAllText replaces any existing file at the
            // chosen path, and cancelling the dialog writes nothing.
            string text = newMemoEdit1.Text.Trim();

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "(*.txt)|*.txt";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileNmae = saveFileDialog.FileName;
            System.IO.File.WriteAllText(fileNmae, text);
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The remote channel opens a remote configuration dialog. The transaction channel
            // opens an IP dialog loaded with false. Both are modal and disposed when closed.
            if (m_isRemote)
            {
                var ctl = new ctlRemoteConfig();
                var frm = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_log_remote_data_log"));
                frm.Size = new Size(600, 700);
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                var ctl = new ctlGetIp();
                ctl.LoadData(false);
                var frm = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_menu_group_system"));
                frm.Size = new Size(300, 300);
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Must be called after construction. It fixes the channel, enables logging, sets the
        /// switch from the stored flag and registers this instance in the matching MyModule slot.
        /// </summary>
        public void SetCaption(string caption, bool isRemote)
        {
            m_isRemote = isRemote;
            isAfterLoading = true;
            lblTitle.Text = caption;
            if (!m_isRemote)
            {
                ctlOnOff1.SetOnOff(IniSetting.TransactionIsOnOff);
                MyModule.Instance.ctlLogChild1 = this;
            }
            else
            {
                ctlOnOff1.SetOnOff(IniSetting.RemoteIsOnOff);
                MyModule.Instance.ctlLogChild2 = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has two columns. The 130-pixel left column holds the title, switch and three
        /// buttons in rows 1–5, between two 50% spacer rows. The memo spans all seven rows on the
        /// right.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            lblTitle = new LabelControl();
            ctlOnOff1 = new ctlOnOff();
            btnSetting = new MyButton();
            btnSaveAs = new MyButton();
            newMemoEdit1 = new NewMemoEdit();
            btnScaleConfig = new MyButton();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)newMemoEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblTitle, 0, 1);
            tableLayoutPanel1.Controls.Add(ctlOnOff1, 0, 2);
            tableLayoutPanel1.Controls.Add(btnSetting, 0, 3);
            tableLayoutPanel1.Controls.Add(btnSaveAs, 0, 5);
            tableLayoutPanel1.Controls.Add(newMemoEdit1, 1, 0);
            tableLayoutPanel1.Controls.Add(btnScaleConfig, 0, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(667, 406);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            lblTitle.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblTitle.Location = new Point(79, 130);
            lblTitle.Margin = new Padding(10, 3, 3, 6);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(48, 13);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "流水日志";
            // 
            // ctlOnOff1
            // 
            ctlOnOff1.Anchor = AnchorStyles.Right;
            ctlOnOff1.Location = new Point(47, 155);
            ctlOnOff1.Margin = new Padding(10, 3, 3, 3);
            ctlOnOff1.Name = "ctlOnOff1";
            ctlOnOff1.Size = new Size(80, 24);
            ctlOnOff1.TabIndex = 1;
            // 
            // btnSetting
            // 
            btnSetting.Anchor = AnchorStyles.Right;
            btnSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btnSetting.Location = new Point(52, 191);
            btnSetting.Margin = new Padding(10, 3, 3, 3);
            btnSetting.Name = "btnSetting";
            btnSetting.Size = new Size(75, 24);
            btnSetting.TabIndex = 2;
            btnSetting.Text = "设置";
            // 
            // btnSaveAs
            // 
            btnSaveAs.Anchor = AnchorStyles.Right;
            btnSaveAs.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btnSaveAs.Location = new Point(52, 263);
            btnSaveAs.Margin = new Padding(10, 3, 3, 3);
            btnSaveAs.Name = "btnSaveAs";
            btnSaveAs.Size = new Size(75, 24);
            btnSaveAs.TabIndex = 2;
            btnSaveAs.Text = "保存";
            // 
            // newMemoEdit1
            // 
            newMemoEdit1.Dock = DockStyle.Fill;
            newMemoEdit1.Location = new Point(140, 10);
            newMemoEdit1.Margin = new Padding(10);
            newMemoEdit1.Name = "newMemoEdit1";
            newMemoEdit1.Properties.AcceptsTab = true;
            newMemoEdit1.Properties.Appearance.Options.UseFont = true;
            newMemoEdit1.Properties.Appearance.Options.UseForeColor = true;
            tableLayoutPanel1.SetRowSpan(newMemoEdit1, 7);
            newMemoEdit1.Size = new Size(517, 386);
            newMemoEdit1.TabIndex = 3;
            // 
            // btnScaleConfig
            // 
            btnScaleConfig.Anchor = AnchorStyles.Right;
            btnScaleConfig.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btnScaleConfig.Location = new Point(52, 227);
            btnScaleConfig.Margin = new Padding(10, 3, 3, 3);
            btnScaleConfig.Name = "btnScaleConfig";
            btnScaleConfig.Size = new Size(75, 24);
            btnScaleConfig.TabIndex = 2;
            btnScaleConfig.Text = "秤配置";
            // 
            // ctlLogChild
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ctlLogChild";
            Size = new Size(667, 406);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)newMemoEdit1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
