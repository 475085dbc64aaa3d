/*
 * Edits a date range for a search panel. SetTag formats and names the two date boxes after a
 * DataFields entry, SetValue fills them from a DataFieldDto, and GetValue runs Checking before it
 * writes the box texts back. When Checking fails, it records the box that SetFocus later focuses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// A date range editor for search panels: two date boxes, "from" and "to". Like ctlArea, it
    /// writes DataValueFrom and DataValueTo of a DataFieldDto, and either end may stay empty.
    /// </summary>
    public class ctlAreaDate : XtraUserControl, ICommonCtl
    {
        /// <summary>
        /// The field this range belongs to; SetTag also puts it in Tag of the control and of both
        /// boxes.
        /// </summary>
        private DataFields m_dataFields;
        /// <summary>
        /// The box Checking last flagged, or null after a passing check; SetFocus uses it.
        /// </summary>
        private MyDateEdit m_errorCtl;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl1;
        public MyDateEdit myDateEdit1;
        public MyDateEdit myDateEdit2;

        public ctlAreaDate()
        {
            InitializeComponent();
        }

        public void SetTag(DataFields dataFields, string format)
        {
            m_dataFields = dataFields;
            // With no field, the boxes keep their default format and names.
            if (m_dataFields == null)
            {
                return;
            }
            Tag = m_dataFields;
            Name = m_dataFields.FieldName;
            myDateEdit1.Init(format);
            myDateEdit2.Init(format);
            // Neither box is required, so an open-ended range such as "from" only is allowed.
            myDateEdit1.CheckMust(false);
            myDateEdit2.CheckMust(false);
            myDateEdit1.Tag = m_dataFields;
            myDateEdit2.Tag = m_dataFields;
            // The suffixes keep the two box names apart from each other and from the control,
            // which takes the plain field name.
            myDateEdit1.Name = m_dataFields.FieldName + "1";
            myDateEdit2.Name = m_dataFields.FieldName + "2";
        }

        public void SetTag(DataFields dataFields)
        {
            SetTag(dataFields, IniSetting.DateFormat);
        }

        /// <summary>
        /// A "from" date after the "to" date is refused, with the tip on the "to" box.
        /// </summary>
        public bool Checking()
        {
            // Clears the previous tip before checking again, so a corrected range loses its old
            // message.
            ErrorNote.ShowTip(myDateEdit2, "");
            m_errorCtl = null;
            DateTime from, to;
            // The order is only compared when both texts parse; an empty or unparsable box makes
            // the check pass.
            if (DateTime.TryParse(myDateEdit1.Text, out from) && DateTime.TryParse(myDateEdit2.Text, out to) && from > to)
            {
                m_errorCtl = myDateEdit2;
                ErrorNote.ShowTip(myDateEdit2, LanguageTranslate.GetText("message_error_from_gt_to"));
                return false;
            }
            return true;
        }

        public void SetValue(object obj)
        {
            DataFieldDto dataFieldDto = obj as DataFieldDto;
            if (dataFieldDto == null)
            {
                return;
            }
            // A null end shows as an empty box.
            myDateEdit1.SetSingleValue(dataFieldDto.DataValueFrom == null ? "" : dataFieldDto.DataValueFrom.ToString());
            myDateEdit2.SetSingleValue(dataFieldDto.DataValueTo == null ? "" : dataFieldDto.DataValueTo.ToString());
        }

        public bool GetValue(ref object obj)
        {
            // On a failed check, obj is left as it was.
            if (!Checking()) return false;
            DataFieldDto dataFieldDto = obj as DataFieldDto;
            if (dataFieldDto != null)
            {
                // An empty box is written back as null, so that end of the range stays open.
                dataFieldDto.DataValueFrom = string.IsNullOrEmpty(myDateEdit1.Text) ? null : myDateEdit1.Text;
                dataFieldDto.DataValueTo = string.IsNullOrEmpty(myDateEdit2.Text) ? null : myDateEdit2.Text;
            }
            return true;
        }

        public void SetDefaultValue()
        {
        }

        public void SetReadOnly(bool isReadOnly)
        {
            myDateEdit1.SetReadOnly(isReadOnly);
            myDateEdit2.SetReadOnly(isReadOnly);
        }

        public int GetCtlHeight()
        {
            // Matches the designed height of the control.
            return 28;
        }

        public void SetFocus()
        {
            if (m_errorCtl != null)
            {
                m_errorCtl.Focus();
            }
        }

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
        /// Three columns: the two date boxes share the spare width 50/50, and the "~" label sits
        /// between them at its own width.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.labelControl1 = new LabelControl();
            this.myDateEdit1 = new MyDateEdit();
            this.myDateEdit2 = new MyDateEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.myDateEdit1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.myDateEdit2, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = AnchorStyles.None;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "~";
            // 
            // myDateEdit1, myDateEdit2
            // 
            this.myDateEdit1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.myDateEdit1.Margin = new Padding(0, 3, 0, 3);
            this.myDateEdit2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.myDateEdit2.Margin = new Padding(0, 3, 0, 3);
            // 
            // ctlAreaDate
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlAreaDate";
            this.Size = new Size(300, 28);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
