using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.Desktop.CommonControl.TaskSendNote
{
    /// <summary>
    /// Follows one transmission task to the scales: a row per scale with its progress and result,
    /// moved by the task service's TASKS_UPDATE messages. With SendMore, the data types after the
    /// first are sent one after another, each as a new task, when the one before has finished.
    /// </summary>
    public class ctlSendProgress : XtraUserControl
    {
        /// <summary>
        /// Whether a scale's error text is shown in its row.
        /// </summary>
        public bool m_isShowErrorText = true;
        /// <summary>
        /// The task's IsScaleData value, as the caller read it.
        /// </summary>
        public int m_isScaleData;
        private List<Scale> m_lstScales;
        private TaskTransmission m_task;
        private List<KeyValuePair<string, string>> m_lstMore;
        private int m_moreIndex;
        private bool m_isClear;
        private LabelControl lblTask;
        private ListView lvScales;
        private MyButton btnClose;

        public ctlSendProgress()
        {
            InitializeComponent();
            lvScales.Columns.Add(LanguageTranslate.GetText("ui_fields_scale_no"), 90);
            lvScales.Columns.Add(LanguageTranslate.GetText("ui_fields_scale_name"), 160);
            lvScales.Columns.Add(LanguageTranslate.GetText("ui_fields_scale_ip"), 130);
            lvScales.Columns.Add(LanguageTranslate.GetText("ui_common_progress"), 80);
            lvScales.Columns.Add(LanguageTranslate.GetText("ui_common_result"), 300);
            btnClose.Text = CommonText.GetCommonText(TextType.Ok);
            btnClose.Click += delegate
            {
                if (FindForm() != null)
                    FindForm().Close();
            };
        }

        /// <summary>
        /// The data types to send after the first one (the task Initialize gets), in order; each
        /// value is a folder number for types with folders, else the content data.
        /// </summary>
        public void SendMore(List<KeyValuePair<string, string>> dic, bool isClear)
        {
            m_lstMore = dic;
            m_moreIndex = 0;
            m_isClear = isClear;
        }

        public void Initialize(List<Scale> lstScales, TaskTransmission task)
        {
            m_lstScales = lstScales ?? new List<Scale>();
            m_task = task;
            lblTask.Text = task != null && task.Task != null ? task.Task.TaskName : "";
            lvScales.Items.Clear();
            foreach (Scale scale in m_lstScales)
            {
                ListViewItem item = new ListViewItem(new string[] { scale.ScaleNo.ToString(), scale.ScaleName, scale.ScaleIp, "0%", "" });
                item.Name = scale.Id;
                lvScales.Items.Add(item);
            }
            // Without a registered task nothing will report back, so the dialog can be closed now.
            btnClose.Enabled = task == null || string.IsNullOrEmpty(task.Id) || m_lstScales.Count == 0;
        }

        /// <summary>
        /// Applies one TASKS_UPDATE of this task; it may come from a messaging thread.
        /// </summary>
        public void UpdateTask(TransStatusBean bean)
        {
            if (bean == null || m_task == null)
            {
                return;
            }
            if (bean.Id != m_task.Id && (m_task.Task == null || bean.Id != m_task.Task.Id))
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => UpdateTask(bean)));
                return;
            }
            // The task service sends a task Result only on failure; a successful task ends when
            // every scale of it has its final result (1 or -1).
            int ended = 0;
            foreach (KeyValuePair<string, TransScaleStatusBean> pair in bean.scales)
            {
                ListViewItem item = lvScales.Items[pair.Key];
                TransScaleStatusBean status = pair.Value;
                if (status != null && (status.Result ?? 0) != 0)
                {
                    ended++;
                }
                if (item == null || status == null)
                {
                    continue;
                }
                item.SubItems[3].Text = (status.Result == 1 ? 100 : status.progress ?? 0) + "%";
                if (status.Result != null)
                {
                    string text = EnumOperator.GetSingleResEnum((TaskResultEnum)status.Result.Value, ((TaskResultEnum)status.Result.Value).ToString());
                    if (m_isShowErrorText && !string.IsNullOrEmpty(status.resultText))
                    {
                        text += " " + status.resultText;
                    }
                    item.SubItems[4].Text = text;
                }
            }
            if (bean.Result != null || ended == bean.scales.Count)
            {
                if (!SendNext())
                {
                    btnClose.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts the next queued data type as a new task; false when none is left.
        /// </summary>
        private bool SendNext()
        {
            if (m_lstMore == null || m_moreIndex + 1 >= m_lstMore.Count)
            {
                return false;
            }
            m_moreIndex++;
            KeyValuePair<string, string> next = m_lstMore[m_moreIndex];
            int? folderNo = null;
            string contentData = "";
            if (ImportHelper.IsHaveFolder(next.Key))
            {
                int no = 0;
                int.TryParse(next.Value, out no);
                folderNo = no;
            }
            else
            {
                contentData = next.Value;
            }
            int isText = !string.IsNullOrEmpty(next.Value) && next.Key == DataTypeEnum.RUT.ToString() ? 1 : 0;
            string taskName = m_task.Task != null ? m_task.Task.TaskName : "";
            TaskTransmission task = new TaskSend().SaveTask(m_lstScales, next.Key, contentData, isText, taskName, m_task.TransType, m_isClear, folderNo);
            if (task == null)
            {
                return false;
            }
            Initialize(m_lstScales, task);
            return true;
        }

        private void InitializeComponent()
        {
            this.lblTask = new LabelControl();
            this.lvScales = new ListView();
            this.btnClose = new MyButton();
            this.SuspendLayout();
            // 
            // lblTask
            // 
            this.lblTask.Dock = DockStyle.Top;
            this.lblTask.Name = "lblTask";
            this.lblTask.Padding = new Padding(0, 0, 0, 6);
            // 
            // lvScales
            // 
            this.lvScales.Dock = DockStyle.Fill;
            this.lvScales.FullRowSelect = true;
            this.lvScales.Name = "lvScales";
            this.lvScales.View = View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 26);
            // 
            // ctlSendProgress
            // 
            this.Controls.Add(this.lvScales);
            this.Controls.Add(this.lblTask);
            this.Controls.Add(this.btnClose);
            this.Name = "ctlSendProgress";
            this.Padding = new Padding(10);
            this.Size = new Size(800, 400);
            this.ResumeLayout(false);
        }
    }
}
