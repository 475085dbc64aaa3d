/*
 * Draws a one-pixel black vertical line through the horizontal middle of the control on every
 * paint, spanning its full height.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.BaseControl
{
    public class ctlVLine :XtraUserControl
    {
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g11 = e.Graphics;
            // Integer division picks the column, e.g. width 9 gives x 4.
            Point pt2 = new Point(this.Width / 2, 0);
            Point pt1 = new Point(this.Width / 2, this.Height);
            g11.DrawLine(new Pen(new SolidBrush(Color.Black)), pt2, pt1);
        }
    }
}
