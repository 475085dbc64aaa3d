/*
 * Shows one group task log as plain text in a read-only memo, and the Cancel button closes the
 * form that hosts it. Both FillData methods fetch the log through MyModule and pass it to ShowLog.
 * ShowLog writes a header with the task, times and result, then one line per detail entry.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    /// <summary>
    /// Read-only detail of one group task log: its task, times and result, then one line per
    /// detail entry in time order.
    /// </summary>
    public class ctlTaskLogDetail : XtraUserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private MyButton btnCancel;
        private NewMemoEdit newMemoEdit1;

        public ctlTaskLogDetail()
        {
            InitializeComponent();
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Shows the log with this id.
        /// </summary>
        public void FillData(string id)
        {
            // If no log is found, the memo keeps its previous text, because ShowLog returns on
            // null.
            ShowLog(MyModule.Instance.GetGroupTaskLogById(id));
        }

        /// <summary>
        /// Shows the log written for this task execution id.
        /// </summary>
        public void FillData1(string execId)
        {
            ShowLog(MyModule.Instance.GetGroupTaskLogByExecId(execId));
        }

        private void ShowLog(GroupTaskLog log)
        {
            if (log == null) return;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(log.TaskNo + "   (" + log.TaskName + ")");
            // When the end time is unset, nothing follows the dash.
            sb.AppendLine(log.BDatetime.ToString(IniSetting.TimeFormat) + " - " + (log.EDatetime == null ? "" : log.EDatetime.Value.ToString(IniSetting.TimeFormat)));
            sb.AppendLine(log.Result_ + " " + log.ResultDetail_);
            if (log.GroupTaskLogDetails != null)
            {
                foreach (GroupTaskLogDetail detail in log.GroupTaskLogDetails)
                {
                    // Entries keep the order of GroupTaskLogDetails, and ContentType is passed
                    // through ImportHelper.TranferType before it is shown.
                    sb.AppendLine(detail.LogDatetime.ToString(IniSetting.TimeFormat) + "  " + ImportHelper.TranferType(detail.ContentType) + "  " + detail.Remark);
                }
            }
            newMemoEdit1.Text = sb.ToString();
            // The text always holds at least the three header lines, so Length - 1 is a valid
            // position. Putting the caret there and scrolling brings the end of the log into view.
            newMemoEdit1.SelectionStart = newMemoEdit1.Text.Length - 1;
            newMemoEdit1.ScrollToCaret();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnCancel = new MyButton();
            this.newMemoEdit1 = new NewMemoEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.newMemoEdit1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.btnCancel.Margin = new Padding(10, 3, 20, 3);
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.newMemoEdit1.Dock = DockStyle.Fill;
            this.newMemoEdit1.Margin = new Padding(20, 10, 20, 10);
            this.newMemoEdit1.Properties.ReadOnly = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlTaskLogDetail";
            this.Size = new System.Drawing.Size(512, 592);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
