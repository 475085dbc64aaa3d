/*
 * Paints a key button from the PskKey in its Tag. It picks one or two captions from the key's
 * type, its lock state and the shared ctlPskKeySet.ShowMode, and fills the face white. It then
 * draws any image, centers the captions, adds a dashed blue inner frame when Selected is set, and
 * finishes with a one-pixel black border. When Tag holds no PskKey, nothing beyond the base paint
 * is drawn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Landavio.Store.Desktop.PskKeyboardModule;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using System.IO;
namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public class NewCheckButton : ScrollableControl
    {
        /// <summary>
        /// Set by the caller; when true, OnPaint draws the dashed selection frame. Assigning the
        /// field does not repaint by itself, so the caller must invalidate the control after
        /// changing it.
        /// </summary>
        public bool Selected;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            PskKey psk = this.Tag as PskKey;
            if (psk == null)
                return;
            Console.WriteLine(psk.KeyNo);



            Font font = this.Font;


            StringAlignment align = StringAlignment.Center;
            StringFormat format = new StringFormat() { Alignment = align, LineAlignment = StringAlignment.Center };
            Color fontColor = Color.Black;
            SolidBrush solidBrush = new SolidBrush(fontColor);
            SolidBrush backgroundBrush = new SolidBrush(Color.White);
            Pen DrawnPen = new Pen(Color.Black);
            string text = "";
            string secondtext = "";
            // Caption rules, in order: type 3 shows the translated title, and types other than 2,
            // 4, 6, 7, 8, 9 and 10 show the raw title. The listed types use ShowMode (0 title, 1
            // KeyDest, any other value KeyDest above title), but only when KeyDest is non-empty;
            // otherwise the caption stays empty.
            if (psk.KeyType == 3 && psk.KeyType != null)
            {
                text = LanguageTranslate.GetText(psk.KeyTitle);
            }
            else if (psk.KeyType != 6 && psk.KeyType != 4 && psk.KeyType != 7 && psk.KeyType != 8 && psk.KeyType != 9 && psk.KeyType != 10 && psk.KeyType != 2)
            {
                text = psk.KeyTitle;
            }
            else if (!string.IsNullOrEmpty(psk.KeyDest))
            {
                if (ctlPskKeySet.ShowMode == 0)
                    text = psk.KeyTitle;
                else if (ctlPskKeySet.ShowMode == 1)
                    text = psk.KeyDest;
                else
                {
                    text = psk.KeyDest;
                    secondtext = psk.KeyTitle;
                }
            }
            // A locked key overrides every rule above and shows its title alone, which also drops
            // the two-line layout.
            if (psk.IsLocked == 1)
            {
                text = psk.KeyTitle;
                secondtext = "";
            }
         Rectangle rect=   new Rectangle(0, 0, Width, Height);

        

            // Clears the face to white before image and text are drawn, so earlier content does
            // not show through.
            g.FillRectangle(backgroundBrush, new Rectangle(0, 0, Width, Height + 1));
            if (!string.IsNullOrEmpty(psk.ImageName))
            {
                byte[] buffer = psk.ImageBytes;
                MemoryStream ms = new MemoryStream(buffer);
                // The image is stretched over the whole control, and the captions are drawn on top
                // of it.
                g.DrawImage(PskHelper.BytesToImage(buffer), rect);
            }
            if (string.IsNullOrEmpty(secondtext))
            {
                g.DrawString(text, font, solidBrush, rect, format);
            }
            else
            {
                // With two captions the face splits into halves by integer division; for Height 41
                // each half is 20 pixels tall, so the lowest pixel row holds no text.
                RectangleF rf1 = new RectangleF(0, 0, Width, Height / 2);
                RectangleF rf2 = new RectangleF(0, Height / 2, Width, Height / 2);
                g.DrawString(text, font, solidBrush, rf1, format);
                g.DrawString(secondtext, font, solidBrush, rf2, format);
            }
            if (Selected)
            {
                // The frame sits 4 pixels inside each edge; on an 80x40 button its corners are
                // (4,4), (76,4), (76,36) and (4,36).
                int diff = 4;
                Point point1 = new Point(diff, diff), point2 = new Point(Width - diff, diff),
                    point3 = new Point(Width - diff, Height - diff), point4 = new Point(diff, Height - diff);
                Pen pe = new Pen(Color.Blue, 2);
                pe.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawLine(pe, point1, point2);
                g.DrawLine(pe, point2, point3);
                g.DrawLine(pe, point3, point4);
                g.DrawLine(pe, point4, point1);
            }
            
            // Width - 1 and Height - 1 keep the right and bottom border lines inside the drawable
            // area.
            g.DrawRectangle(DrawnPen, new Rectangle(0, 0, rect.Width - 1, rect.Height - 1));
            g.Dispose();
        }
    }
}
