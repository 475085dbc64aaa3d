/*
 * Draws a keyboard key from the PskKey object stored in the control's Tag. Keys that are not
 * editable are filled grey and get nothing else. Other keys take their font, alignment, colours
 * and label from the PskKey, and the label choice also depends on the static ShowMode read from
 * ctlPresetkeyLoad. The Selected field adds a dashed blue frame, and locked keys get a lock icon.
 * Colours are stored as "A,R,G,B" text and converted by GetColor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    /// <summary>
    /// 自定义按钮
    /// </summary>
    public class MyCheckButton : ScrollableControl
    {
        /// <summary>
        /// Read only in OnPaint, so setting this field does not redraw the control by itself; the
        /// caller must invalidate it.
        /// </summary>
        public bool Selected = false;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Without a PskKey in Tag, only the base painting happens.
            PskKey key = this.Tag as PskKey;
            if (key == null)
            {
                return;
            }

            //如果不能修改，则为：灰色
            if (key.IsEditable != 1)
            {
                g.FillRectangle(new SolidBrush(Color.LightGray), new Rectangle(0, 0, this.Width, this.Height + 1));
                return;
            }

            Font font = this.Font;
            if (!string.IsNullOrEmpty(key.FontFamily))
            {
                // FontWeight must name a FontStyle member such as "Bold", or Enum.Parse throws.
                // The size is cut to a whole number first.
                font = new Font(key.FontFamily, (int)key.FontSize, (FontStyle)Enum.Parse(typeof(FontStyle), key.FontWeight));
            }

            // 字符串文本对齐
            StringAlignment al = StringAlignment.Center;
            if (key.TextAlign == AlignEnum.Left.ToString())
            {
                al = StringAlignment.Near;
            }
            else if (key.TextAlign == AlignEnum.Right.ToString())
            {
                al = StringAlignment.Far;
            }

            // 字符串垂直对齐
            StringFormat format = new StringFormat()
            { Alignment = al, LineAlignment = StringAlignment.Center };

            Color fontcolor = GetColor(key.FontColor);
            SolidBrush fontcolorbrush = new SolidBrush(fontcolor);

            Color backgroudcolor = GetColor(key.BackgroundColor);
            SolidBrush backgroudcolorbrush = new SolidBrush(backgroudcolor);

            Color pencolor = GetColor(key.BorderColor);
            Pen pen = new Pen(pencolor);

            // l is the main label and l2 an optional second line. A non-empty l2 splits the key
            // into two halves.
            string l = "";
            string l2 = "";
            if (key.KeyType == 1)
            {
                if (!string.IsNullOrEmpty(key.KeyDest))
                {
                    // For type 1 keys with an empty KeyDest, both labels stay empty and only the
                    // background is drawn.
                    if (ctlPresetkeyLoad.ShowMode == 0)//0代表显示DATAMAP中的常见标题
                    {
                        l = key.KeyTitle;
                    }
                    else if (ctlPresetkeyLoad.ShowMode == 1)//1代表显示DATASOURCE数据集
                    {
                        l = key.KeyDest;
                    }
                    else//2代表两者兼具
                    {
                        l = key.KeyDest;
                        l2 = key.KeyTitle;
                    }
                }
            }
            else
            {
                l = key.KeyTitle;
            }
            // A locked key always shows just its title, whatever the type or ShowMode.
            if (key.IsLocked == 1)
            {
                l = key.KeyTitle;
                l2 = "";
            }
            Rectangle r = new Rectangle(0, 0, this.Width, this.Height);

            g.FillRectangle(backgroudcolorbrush, new Rectangle(0, 0, this.Width, this.Height + 1));

            if (string.IsNullOrEmpty(l2))
            {
                g.DrawString(l, font, fontcolorbrush, r, format);
            }
            else
            {
                // Integer division: with Height 41, both halves are 20 high, starting at y=0 and
                // y=20.
                RectangleF r1 = new RectangleF(0, 0, this.Width, this.Height / 2);
                RectangleF r2 = new RectangleF(0, this.Height / 2, this.Width, this.Height / 2);
                g.DrawString(l, font, fontcolorbrush, r1, format);
                g.DrawString(l2, font, fontcolorbrush, r2, format);
            }
            if (Selected)
            {
                // The frame is inset 4 px. For an 80×40 key its corners are (4,4), (76,4), (76,36)
                // and (4,36).
                int nDist = 4;
                Point pt1 = new Point(nDist, nDist);
                Point pt2 = new Point(this.Width - nDist, nDist);
                Point pt3 = new Point(this.Width - nDist, this.Height - nDist);
                Point pt4 = new Point(nDist, this.Height - nDist);

                Pen p = new Pen(Color.Blue, 2);
                p.DashStyle = DashStyle.Dash;
                g.DrawLine(p, pt1, pt2);
                g.DrawLine(p, pt2, pt3);
                g.DrawLine(p, pt3, pt4);
                g.DrawLine(p, pt4, pt1);
            }

            // This is an exact, case-sensitive text match, so "True" draws no border.
            if (key.BorderStyle == "true")
            {
                // The size is reduced by one so the right and bottom edges of the border stay
                // inside the control.
                g.DrawRectangle(pen, new Rectangle(0, 0, r.Width - 1, r.Height - 1));
            }

            //锁定设置
            if (key.IsLocked == 1)
            {
                Image img = Landavio.Store.Common.IconHelper.GetImage("psk_lock.png");
                // The icon is anchored to the bottom-right corner at its natural size.
                g.DrawImage(img, new Rectangle(this.Width - img.Width, this.Height - img.Height, img.Width, img.Height));
            }
        }

        /// <summary>
        /// An empty string gives white, and anything without exactly four comma parts gives black.
        /// A part that fails to parse counts as 0, so "255,0,128,x" gives opaque (0,128,0). Each
        /// part must lie in 0–255, or FromArgb throws.
        /// </summary>
        private Color GetColor(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return Color.White;
            }

            string[] ss = s.Split(',');
            if (ss.Length != 4)
                return Color.Black;

            string a = ss[0];
            string r = ss[1];
            string g = ss[2];
            string b = ss[3];
            int a1 = 0;
            int r1 = 0;
            int g1 = 0;
            int b1 = 0;
            int.TryParse(a, out a1);
            int.TryParse(r, out r1);
            int.TryParse(g, out g1);
            int.TryParse(b, out b1);

            return Color.FromArgb(a1, r1, g1, b1);
        }
    }
}
