using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// One side of the transaction check (030): the base view frame with a title line above the
    /// list, which the report puts into row 1 of tableLayoutPanel2.
    /// </summary>
    public class ctlMismatchReportChild : ctlBaseViewChild
    {
        public LabelControl lblName;

        public ctlMismatchReportChild()
        {
            lblName = new LabelControl();
            lblName.Name = "lblName";
            lblName.Anchor = AnchorStyles.Left;
            tableLayoutPanel2.RowStyles.Clear();
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(lblName, 0, 0);
            Name = "ctlMismatchReportChild";
        }
    }
}
