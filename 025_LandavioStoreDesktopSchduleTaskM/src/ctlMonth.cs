/*
 * Shows twelve check boxes, one per month 1 to 12, in a single column, each labelled by
 * SchduleTaskHelper.GetMonthShowText. SelectMonths turns their checked state to and from a
 * comma-joined string of month numbers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    /// <summary>
    /// Months picker shown in the ctlMonthSelect popup: one box per MonthEnum month, 1 to 12.
    /// </summary>
    public class ctlMonth : XtraUserControl
    {
        private List<CheckEdit> lstMonths = new List<CheckEdit>();

        public ctlMonth()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The checked months as numbers joined by commas, for example "1,6,12".
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectMonths
        {
            get
            {
                return string.Join(",", lstMonths.Where(p => p.Checked).Select(p => p.Tag.ToString()));
            }
            set
            {
                // A null or empty value unchecks every box. Codes that match no box are ignored.
                List<string> codes = (value ?? "").Split(',').ToList();
                foreach (CheckEdit ce in lstMonths)
                {
                    // Matching is exact on the Tag text, so " 6" with a space checks nothing. The
                    // getter lists boxes in month order, not in input order: setting "12,1" reads
                    // back as "1,12".
                    ce.Checked = codes.Contains(ce.Tag.ToString());
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 1; i <= 12; i++)
            {
                CheckEdit ce = new CheckEdit();
                ce.Tag = i;
                ce.Text = SchduleTaskHelper.Instance.GetMonthShowText(i);
                ce.Location = new System.Drawing.Point(10, 5 + (i - 1) * 27);
                ce.Size = new System.Drawing.Size(170, 20);
                ce.Name = "ceMonth" + i;
                lstMonths.Add(ce);
                this.Controls.Add(ce);
            }
            this.Name = "ctlMonth";
            this.Size = new System.Drawing.Size(188, 340);
            this.ResumeLayout(false);
        }
    }
}
