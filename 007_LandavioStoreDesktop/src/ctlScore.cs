/*
 * A five-star rating control whose stars are square cells as wide as the control is high. A click
 * picks the star under the pointer, and SetScroe clamps the score to 0 to 5 and repaints.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// A five-star score: a click on the n-th star sets the score to n.
    /// </summary>
    public class ctlScore : UserControl
    {
        private const int StarCount = 5;

        public int Score { get; private set; }

        public ctlScore()
        {
            DoubleBuffered = true;
            // With Height 20, a click at x 45 gives 45/20+1 = 3; a click past the fifth star is
            // clamped to 5.
            MouseClick += (s, e) => SetScroe(e.X / StarWidth + 1);
        }

        private int StarWidth
        {
            // Never less than 1, so the click division cannot divide by zero.
            get { return System.Math.Max(Height, 1); }
        }

        public void SetScroe(int score)
        {
            Score = System.Math.Max(0, System.Math.Min(StarCount, score));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < StarCount; i++)
            {
                // Stars before the score are drawn orange and the rest light grey.
                TextRenderer.DrawText(e.Graphics, "\u2605", Font, new Rectangle(i * StarWidth, 0, StarWidth, Height),
                    i < Score ? Color.Orange : Color.LightGray);
            }
        }
    }
}
