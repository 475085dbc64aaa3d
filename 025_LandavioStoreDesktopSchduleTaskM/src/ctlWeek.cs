/*
 * Seven check boxes, tagged 1 to 7 and captioned by SchduleTaskHelper, whose checked states are
 * read and written together as one comma-separated string through SelectDates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    /// <summary>
    /// Days of the week picker shown in the ctlWeekSelect popup: one box per WeekEnum day, Sunday 1
    /// to Saturday 7.
    /// </summary>
    public class ctlWeek : XtraUserControl
    {
        private List<CheckEdit> lstWeeks = new List<CheckEdit>();

        public ctlWeek()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The checked days as WeekEnum numbers joined by commas, for example "2,4".
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectDates
        {
            get
            {
                // Boxes are kept in tag order, so the result is ascending whatever order was set.
                // For example, "4,2" reads back as "2,4".
                return string.Join(",", lstWeeks.Where(p => p.Checked).Select(p => p.Tag.ToString()));
            }
            set
            {
                // Null gives an empty list and leaves every box unchecked. Codes are compared as
                // exact strings, so " 4" does not check day 4.
                List<string> codes = (value ?? "").Split(',').ToList();
                foreach (CheckEdit ce in lstWeeks)
                {
                    ce.Checked = codes.Contains(ce.Tag.ToString());
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 1; i <= 7; i++)
            {
                CheckEdit ce = new CheckEdit();
                ce.Tag = i;
                ce.Text = SchduleTaskHelper.Instance.GetWeekShowText(i);
                ce.Location = new System.Drawing.Point(10, 5 + (i - 1) * 28);
                ce.Size = new System.Drawing.Size(180, 20);
                ce.Name = "ceWeek" + i;
                lstWeeks.Add(ce);
                this.Controls.Add(ce);
            }
            this.Name = "ctlWeek";
            this.Size = new System.Drawing.Size(200, 230);
            this.ResumeLayout(false);
        }
    }
}
