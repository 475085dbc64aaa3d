using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    /// <summary>
    /// Days of the month picker shown in the ctlDaySelect popup: one box per day 1 to 31 and one
    /// for the last day, whose code is SchduleTaskHelper.LastDayCode.
    /// </summary>
    public class ctlDay : XtraUserControl
    {
        private List<CheckEdit> lstDays = new List<CheckEdit>();

        public ctlDay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The checked days in order, joined by commas, for example "1,15,L".
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectDays
        {
            get
            {
                return string.Join(",", lstDays.Where(p => p.Checked).Select(p => p.Tag.ToString()));
            }
            set
            {
                List<string> codes = (value ?? "").Split(',').ToList();
                foreach (CheckEdit ce in lstDays)
                {
                    ce.Checked = codes.Contains(ce.Tag.ToString());
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < 32; i++)
            {
                CheckEdit ce = new CheckEdit();
                ce.Tag = i < 31 ? (i + 1).ToString() : SchduleTaskHelper.Instance.LastDayCode;
                ce.Text = i < 31 ? (i + 1).ToString() : SchduleTaskHelper.Instance.LastDayStr;
                ce.Location = new System.Drawing.Point(5 + (i % 8) * 45, 5 + (i / 8) * 35);
                ce.Size = new System.Drawing.Size(i < 31 ? 42 : 150, 20);
                ce.Name = "ceDay" + ce.Tag;
                lstDays.Add(ce);
                this.Controls.Add(ce);
            }
            this.Name = "ctlDay";
            this.Size = new System.Drawing.Size(375, 160);
            this.ResumeLayout(false);
        }
    }
}
