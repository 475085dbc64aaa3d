/*
 * Draws the About text on a transparent, double-buffered control. Init stores the version,
 * scale-key version and company strings and then repaints. OnPaint places the strings at fixed
 * offsets from the bottom edge. When m_isShowClose is set, a click inside the top-right close box
 * closes the hosting form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// The About picture: the versions and the company line drawn over the About background, with a
    /// close mark at the top right when m_isShowClose is set (the About window has no border).
    /// </summary>
    public class ctlAboutImg : Control
    {
        public bool m_isShowClose;

        private string m_version = "";
        private string m_versionKey = "";
        private string m_company = "";

        public ctlAboutImg()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        private Rectangle CloseBounds
        {
            // A 24-pixel square set 6 pixels from the top and right edges; for a control 400 wide
            // it spans x 370 to 394.
            get { return new Rectangle(Width - 30, 6, 24, 24); }
        }

        public void Init(string version, string versionKey, string companyStr)
        {
            m_version = version;
            m_versionKey = versionKey;
            m_company = companyStr;
            // Invalidate makes OnPaint redraw with the new strings.
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // FindForm returns null while the control is not on a form, so it is checked before
            // Close.
            if (m_isShowClose && CloseBounds.Contains(e.Location) && FindForm() != null)
            {
                FindForm().Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The lines are anchored to the bottom edge: with Height 300 they start at y 190, 215
            // and 250.
            TextRenderer.DrawText(e.Graphics, "Scale Manager : " + m_version, Font, new Point(40, Height - 110), Color.Black);
            TextRenderer.DrawText(e.Graphics, "ScaleKey : " + m_versionKey, Font, new Point(40, Height - 85), Color.Black);
            TextRenderer.DrawText(e.Graphics, m_company, Font, new Point(40, Height - 50), Color.Gray);
            if (m_isShowClose)
            {
                // The mark is drawn in the same rectangle that OnMouseClick tests, so the drawn
                // mark and the clickable area stay aligned.
                TextRenderer.DrawText(e.Graphics, "\u2715", Font, CloseBounds, Color.Black);
            }
        }
    }
}
