/*
 * Acts as one filter field of a report: the constructor fills the period list and sets the enable
 * state, SetTag binds the field and passes it on to the range control, and GetValue writes the
 * chosen span into a DataFieldDto. In period mode the span comes from CommonMethods.GetPeriod for
 * the selected index and the current time. In range mode the range control fills the DTO itself.
 * SetTag disables the hour boxes, so GetValue adds hours only while txtAreaBegin is enabled again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// A report date filter: either a relative period (radioButton1 with comboBoxEdit1: today,
    /// yesterday, this week, last week, this month, last month) or a date range (rbtnAreaDate with
    /// ctlAreaDate1). The two hour boxes narrow the period to hours of the day when both are set.
    /// </summary>
    public class ctlDateAndAreaDate : XtraUserControl, ICommonCtl
    {
        /// <summary>
        /// Also stored in Tag; kept for subclasses.
        /// </summary>
        protected DataFields m_dataFields;
        private TableLayoutPanel tableLayoutPanel1;
        public RadioButton radioButton1;
        public RadioButton rbtnAreaDate;
        public ComboBoxEdit comboBoxEdit1;
        public ctlAreaDate ctlAreaDate1;
        protected LabelControl lblBegin;
        protected LabelControl lblEnd;
        protected BaseEdit txtAreaBegin;
        protected BaseEdit txtAreaEnd;

        public ctlDateAndAreaDate()
        {
            InitializeComponent();
            // Typing is blocked, so SelectedIndex can only be one of the six items added below.
            comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // GetValue passes the index, not the text, so this order (0 today through 5 last
            // month) must match what GetPeriod expects.
            foreach (string key in new string[] { "ui_common_today", "ui_common_yesterday", "ui_common_this_week", "ui_common_last_week", "ui_common_this_month", "ui_common_last_month" })
            {
                comboBoxEdit1.Properties.Items.Add(LanguageTranslate.GetText(key));
            }
            comboBoxEdit1.SelectedIndex = 0;
            radioButton1.Checked = true;
            // The handler is wired after Checked is set, so the direct call below applies the
            // initial state.
            radioButton1.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            radioButton1_CheckedChanged(null, null);
        }

        /// <summary>
        /// Only this button is wired: both radio buttons sit in one panel, so checking rbtnAreaDate
        /// unchecks this one and raises this handler too.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxEdit1.Enabled = radioButton1.Checked;
            ctlAreaDate1.Enabled = !radioButton1.Checked;
        }

        /// <summary>
        /// With null dataFields, Name is left unchanged, but the range control still receives the
        /// null.
        /// </summary>
        public virtual void SetTag(DataFields dataFields, string format)
        {
            m_dataFields = dataFields;
            Tag = dataFields;
            if (dataFields != null)
            {
                Name = dataFields.FieldName;
            }
            ctlAreaDate1.SetTag(dataFields, format);
            txtAreaBegin.Enabled = false;
            txtAreaEnd.Enabled = false;
        }

        public void SetTag(DataFields dataFields)
        {
            SetTag(dataFields, IniSetting.DateFormat);
        }

        /// <summary>
        /// If obj is not a DataFieldDto, period mode leaves it untouched and still reports success.
        /// </summary>
        public bool GetValue(ref object obj)
        {
            if (rbtnAreaDate.Checked)
            {
                return ctlAreaDate1.GetValue(ref obj);
            }
            DataFieldDto dto = obj as DataFieldDto;
            if (dto == null)
            {
                return true;
            }
            DateTime from, to;
            CommonMethods.GetPeriod(comboBoxEdit1.SelectedIndex, DateTime.Now, out from, out to);
            decimal beginHour, endHour;
            // Both hour boxes must parse. If either fails, the period falls back to whole days.
            if (txtAreaBegin.Enabled && decimal.TryParse(txtAreaBegin.Text, out beginHour) && decimal.TryParse(txtAreaEnd.Text, out endHour))
            {
                // With from and to at midnight of a day and hours 8 and 18.5, the span runs
                // 08:00:00 to 18:30:00 of that day.
                dto.DataValueFrom = from.AddHours((double)beginHour).ToString("yyyy-MM-dd HH:mm:ss");
                dto.DataValueTo = to.AddHours((double)endHour).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                // The literal times replace any time part GetPeriod returned, so the span covers
                // whole days.
                dto.DataValueFrom = from.ToString("yyyy-MM-dd 00:00:00");
                dto.DataValueTo = to.ToString("yyyy-MM-dd 23:59:59");
            }
            return true;
        }

        public void SetValue(object obj)
        {
            // Always switches to range mode, so a stored value never restores a preset period.
            rbtnAreaDate.Checked = true;
            ctlAreaDate1.SetValue(obj);
        }

        public bool Checking()
        {
            // A preset period always passes; only a custom range is checked.
            return radioButton1.Checked || ctlAreaDate1.Checking();
        }

        public void SetDefaultValue()
        {
        }

        public void SetReadOnly(bool isReadOnly)
        {
            ctlAreaDate1.SetReadOnly(isReadOnly);
            comboBoxEdit1.Properties.ReadOnly = isReadOnly;
        }

        /// <summary>
        /// Matches the 56-pixel height set in InitializeComponent.
        /// </summary>
        public int GetCtlHeight()
        {
            return 56;
        }

        public void SetFocus()
        {
            ctlAreaDate1.SetFocus();
        }

        /// <summary>
        /// These members report success or do nothing; the value travels only through GetValue.
        /// </summary>
        public bool GetSingleValue(string fieldName, ref object value)
        {
            return true;
        }

        public bool GetTextValue(ref string value)
        {
            return true;
        }

        public void SetSingleValue(object obj)
        {
        }

        public void CheckMust(bool isMust)
        {
        }

        public int GetSpanRowCount()
        {
            return 1;
        }

        /// <summary>
        /// Row 0 holds the period list and the hour boxes; row 1 holds the range control, spanning
        /// columns 1 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.radioButton1 = new RadioButton();
            this.rbtnAreaDate = new RadioButton();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.ctlAreaDate1 = new ctlAreaDate();
            this.lblBegin = new LabelControl();
            this.lblEnd = new LabelControl();
            this.txtAreaBegin = new CalcEdit();
            this.txtAreaEnd = new CalcEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.radioButton1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxEdit1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBegin, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAreaBegin, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEnd, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAreaEnd, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbtnAreaDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlAreaDate1, 1, 1);
            this.tableLayoutPanel1.SetColumnSpan(this.ctlAreaDate1, 5);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            // 
            // radioButton1, rbtnAreaDate
            // 
            this.radioButton1.Anchor = AnchorStyles.Left;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Name = "radioButton1";
            this.rbtnAreaDate.Anchor = AnchorStyles.Left;
            this.rbtnAreaDate.AutoSize = true;
            this.rbtnAreaDate.Name = "rbtnAreaDate";
            // 
            // comboBoxEdit1, ctlAreaDate1
            // 
            this.comboBoxEdit1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.ctlAreaDate1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.ctlAreaDate1.Margin = new Padding(0);
            this.ctlAreaDate1.Name = "ctlAreaDate1";
            // 
            // hours
            // 
            this.lblBegin.Anchor = AnchorStyles.Left;
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Text = "00:00";
            this.lblEnd.Anchor = AnchorStyles.Left;
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "~";
            this.txtAreaBegin.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtAreaBegin.Name = "txtAreaBegin";
            this.txtAreaEnd.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtAreaEnd.Name = "txtAreaEnd";
            // 
            // ctlDateAndAreaDate
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlDateAndAreaDate";
            this.Size = new Size(420, 56);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
