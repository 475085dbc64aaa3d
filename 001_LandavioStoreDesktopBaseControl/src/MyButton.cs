/*
 * DevExpress button that resizes itself to fit its caption whenever Text or Image is assigned.
 * Both property setters call InitSize after the base value is stored, so the measurement always
 * sees the new caption and image.
 */
using System.Windows.Forms;
using System.Drawing;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.BaseControl
{
    public class MyButton : DevExpress.XtraEditors.SimpleButton
    {
        public MyButton()
            : base()
        {
        }


        /// <summary>
        /// 重新Text属性
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                InitSize();
            }
        }
        public override Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                base.Image = value;
                InitSize();
            }
        }

        /// <summary>
        /// Width is the measured caption width plus 6, plus 24 more when an image is set, and never
        /// less than 75. For example, a caption measuring 40 gives 46, or 70 with an image, and is
        /// then raised to 75. An empty caption or "..." leaves the width unchanged. Reading Handle
        /// creates the window handle if it does not exist yet.
        /// </summary>
        private void InitSize()
        {
            if (string.IsNullOrEmpty(this.Text) || this.Text == "...")
            {
                return;
            }
            System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle);
            System.Drawing.SizeF fsize = g.MeasureString(this.Text, this.Font);
            this.Width = ((int)(fsize.Width) + 6);
            if (this.Image != null)
            {
                this.Width += 24;
            }
            if (this.Width < 75)
            {
                this.Width = 75;
            }
        }
    }
}
