/*
 * Paints one sample input line, colouring it by the segment lengths it was given. Each segment
 * with a positive length is drawn in turn, alternating green and orange, and any characters past
 * the last segment are drawn in black. The scrollable width is then set to what was drawn, so long
 * lines can be scrolled horizontally.
 */
namespace Landavio.Store.Desktop.CommonControl
{
    using Landavio.Store.Common;
    using DevExpress.XtraEditors;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctlFixLengthLabel : XtraUserControl
    {
        /// <summary>
        /// The sample line; nothing is painted while it is empty.
        /// </summary>
        private string m_Caption;
        /// <summary>
        /// Segment lengths in column order, taken from ctlFieldsFixLength's length row.
        /// </summary>
        private List<int> m_lstLength;

        public void SetLabel(string text)
        {
            this.m_Caption = text;
            base.Invalidate();
        }

        public void SetCoulor(List<int> lst)
        {
            this.m_lstLength = lst;
            base.Invalidate();
        }

        /// <summary>
        /// Drawing starts 6 pixels in, shifted by the scroll position, and each piece is placed
        /// right after the width measured for the previous one.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.m_Caption))
            {
                Graphics graphics = e.Graphics;
                int length = this.m_Caption.Length;
                int offsetIndex = 0;
                float left = 6f + base.AutoScrollPosition.X;
                float y = 0f;
                bool flag = false;
                Point autoScrollPosition = base.AutoScrollPosition;
                y = autoScrollPosition.Y;
                flag = false;
                // A very large maximum width keeps the line on one row while it is measured; the
                // height sets the row height and the width is used when no lengths are given.
                SizeF ef3 = graphics.MeasureString(this.m_Caption, this.Font, 0x186a0);
                int num4 = ((int) ef3.Width) + 15;
                int num5 = ((int) ef3.Height) + 3;
                if ((this.m_lstLength != null) && (this.m_lstLength.Count > 0))
                {
                    StringFormat format = new StringFormat {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center
                    };
                    for (int i = 0; i < this.m_lstLength.Count; i++)
                    {
                        // Zero or negative lengths are skipped without switching colour. Example:
                        // "ABCDEFGHIJ" with [3,0,4] gives ABC green, DEFG orange and HIJ black.
                        if (this.m_lstLength[i] > 0)
                        {
                            flag = !flag;
                            string fixString = ImportHelper.GetFixString(offsetIndex, this.m_lstLength[i], this.m_Caption);
                            if (string.IsNullOrEmpty(fixString))
                            {
                                // An empty segment ends painting at once, so no trailing black
                                // text and no new scroll size are drawn.
                                return;
                            }
                            SizeF ef = graphics.MeasureString(fixString, this.Font);
                            RectangleF layoutRectangle = new RectangleF(left, y, ef.Width, (float) num5);
                            Color color = flag ? Color.Green : Color.Orange;
                            graphics.DrawString(fixString, this.Font, new SolidBrush(color), layoutRectangle, format);
                            offsetIndex += this.m_lstLength[i];
                            left += ef.Width;
                        }
                    }
                    if (length > offsetIndex)
                    {
                        string str2 = this.m_Caption.Substring(offsetIndex, length - offsetIndex);
                        SizeF ef2 = graphics.MeasureString(str2, this.Font);
                        RectangleF ef5 = new RectangleF(left, y, ef2.Width, (float) num5);
                        graphics.DrawString(str2, this.Font, new SolidBrush(Color.Black), ef5, format);
                        left += ef2.Width;
                    }
                    // Subtracting the scroll offset turns the drawn end position back into content
                    // width; 10 pixels of margin are added.
                    base.AutoScrollMinSize = new Size((((int) left) - base.AutoScrollPosition.X) + 10, 1);
                }
                else
                {
                    StringFormat format2 = new StringFormat {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center
                    };
                    if (length > offsetIndex)
                    {
                        string text = this.m_Caption.Substring(offsetIndex, length - offsetIndex);
                        RectangleF ef6 = new RectangleF(left, y, ((float) num4) - left, (float) num5);
                        graphics.DrawString(text, this.Font, new SolidBrush(Color.Black), ef6, format2);
                    }
                    base.AutoScrollMinSize = new Size(num4 + 10, 1);
                }
            }
        }
    }
}
