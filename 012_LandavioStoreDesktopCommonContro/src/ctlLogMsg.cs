/*
 * Keeps a rolling list of lines built from server task notifications, shows them in a read-only
 * memo scrolled to the newest line, and lets the user save the shown text to a .txt file.
 * ShowCtlLog filters each message under m_syncRoot, then queues the formatting, list update and
 * memo refresh to the memo's UI thread with BeginInvoke. AddInList and GetString are called only
 * from that queued delegate.
 */
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;
using PRIRONOR.Common.Data;
using System;
using System.Collections.Generic;
using System.IO;
using File = System.IO.File;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.CommonControl
{
	/// <summary>
	/// 显示运维后台客户端的仿真日志消息的控件
	/// </summary>
	public partial class ctlLogMsg : DevExpress.XtraEditors.XtraUserControl
	{
		#region 私有变量

		/// <summary> 线程同步基元 </summary>
		protected readonly object m_syncRoot = new object();

		/// <summary> 日志信息列表 </summary>
		private List<string> m_lstDatas = new List<string>();
		#endregion

		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public ctlLogMsg()
		{
			InitializeComponent();
			// Replaces the designer's ScrollBars.None so long logs can be scrolled.
			newMemoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			newMemoEdit1.Properties.ReadOnly = true;
			btnSaveAs.Click += new EventHandler(btnSaveAs_Click);
			btnSaveAs.Text = LanguageTranslate.GetText("ui_common_save");
		}
		#endregion

		#region 通信方法


		/// <summary>
		/// 显示/添加日志信息
		/// </summary>
		/// <param name="mm">日志消息</param>
	    public void ShowCtlLog(MonitorMessage mm)
		{
			lock (m_syncRoot)
			{
                if (mm == null || mm.Notify == null)
				{
					return;
				}

                // Messages whose Sender does not contain the Server enum name are dropped.
                if (mm.Notify.Sender.Contains(LogSenderEnums.Server.ToString()))
                {
                    // The delegate reads parts [0] and [1] of CommandID, so it must split on '-'
                    // into at least two parts.
                    if (!string.IsNullOrEmpty(mm.Notify.CommandID) &&  
		                !string.IsNullOrEmpty(mm.Notify.DeviceID) &&
                        mm.Notify.CommandID.Split('-').Length > 1)
                    {
                        try
                        {
                            Delegate delegateCtlLogMsg = new ThreadStart(delegate
                            {
                                string taskStatus = (mm.Notify.TaskStatus == "Executing" ? LanguageTranslate.GetText("task_status_running") : LanguageTranslate.GetText("ui_common_complete"));
                                string text = mm.Notify.CommandID;
                                // For CommandID "abc-7", the line is the translation of "abc",
                                // then "7", the status, and the success and failure counts, joined
                                // by four spaces.
                                text = LanguageTranslate.GetText(text.Split('-')[0]) + "    " + text.Split('-')[1] + 
                                   "    "+taskStatus+"    " + LanguageTranslate.GetText("ui_fields_task_success_count") + "    " + mm.Notify.Succeeded + 
                                   "    " + LanguageTranslate.GetText("ui_fields_task_failure_count") + "    " + mm.Notify.Failed;
                                AddInList(text);
                                string strinfo = this.GetString();
                                this.newMemoEdit1.Text = strinfo;
                                // The text always ends with "\r\n" here, so the caret lands on the
                                // last character and ScrollToCaret shows the newest line.
                                this.newMemoEdit1.SelectionStart = this.newMemoEdit1.Text.Length - 1;
                                this.newMemoEdit1.ScrollToCaret();

                            });
                            // BeginInvoke returns at once, so the delegate runs on the UI thread
                            // after the lock is released.
                            this.newMemoEdit1.BeginInvoke(delegateCtlLogMsg);
                        }
                        catch
                        {

                        }
                    }
                }
			}
        }
		#endregion

		#region 私有函数

		/// <summary>
		/// 获取日志文本
		/// </summary>
		/// <returns></returns>
		private string GetString()
		{
			StringBuilder sReturn = new StringBuilder();
			foreach (var item in m_lstDatas)
			{
				sReturn.Append(item + "\r\n");
			}
			return sReturn.ToString();
		}

		/// <summary>
		/// 插入一条信息
		/// </summary>
		/// <param name="text"></param>
		private void AddInList(string text)
		{
			// The count is checked before adding, so the list grows to 501 entries and then stays
			// at 501.
			if (m_lstDatas.Count > 500)
			{
				m_lstDatas.RemoveAt(0);
			}
			m_lstDatas.Add(text);
		}

		/// <summary>
		/// 返回另存按钮点击事件
		/// </summary>
		/// <param name="sender">时间源</param>
		/// <param name="e">事件</param>
		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			// Saves the displayed text, trimmed, so the final line break is dropped.
			string log = newMemoEdit1.Text.Trim();
			SaveFileDialog saveFile = new SaveFileDialog();
			saveFile.Filter = @"(*.txt)|*.txt";
			if (saveFile.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string path = saveFile.FileName;
			File.WriteAllText(path, log);
		}
		#endregion

	}
}
