using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.BaseControl
{
    public class ctlLine : XtraUserControl
    {
        /// <summary>
        /// Draws a one-pixel black line across the vertical middle, the horizontal twin of ctlVLine.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g11 = e.Graphics;
            Point pt1 = new Point(0, this.Height / 2);
            Point pt2 = new Point(this.Width, this.Height / 2);
            g11.DrawLine(new Pen(new SolidBrush(Color.Black)), pt1, pt2);
        }
    }
}
