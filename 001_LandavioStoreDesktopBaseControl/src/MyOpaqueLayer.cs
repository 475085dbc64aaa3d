/*
 * Child control that draws a rectangle of its BackColor at a chosen alpha over whatever lies
 * beneath it, so it can act as a semi-transparent overlay. The Opaque style and the extended
 * window style set in CreateParams keep the control from painting its own background. OnPaint then
 * fills the full client area with the translucent colour.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Landavio.Store.Desktop.BaseControl
{
    [ToolboxBitmap(typeof(MyOpaqueLayer))]
    public  class MyOpaqueLayer : Control
    {
        /// <summary>
        /// The default overlay uses alpha 180, which overrides the 125 given by the field
        /// initializer.
        /// </summary>
        public MyOpaqueLayer()
            :this(180)
        {
           
        }
        int _alpha=125;
        private System.ComponentModel.Container components = new System.ComponentModel.Container();
        /// <summary>
        /// Alpha is passed unchecked to Color.FromArgb in OnPaint, so it must lie between 0 and
        /// 255. A value outside that range makes painting throw an ArgumentException.
        /// </summary>
        public MyOpaqueLayer(int Alpha)
        {
            SetStyle(ControlStyles.Opaque, true); //这个是关键，具体可看MSDN的XP Style
            this.CreateControl();        //这个是关键，必须调用此函数，才能在窗口构造之前创建句柄。
            _alpha = Alpha;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color color = Color.FromArgb(_alpha, this.BackColor); //_alpha越小透明度就越高
            Pen pen = new Pen(color, 0.0F);  //画拖动边框
            SolidBrush brush = new SolidBrush(color);
            base.OnPaint(e);    //这个非常关键，用来绘制父窗口背景
            // The rectangle covers the control's full Size, and the same colour is used for both
            // the outline and the fill.
            float x = (float)(this.Size.Width);
            float y = (float)(this.Size.Height);
            e.Graphics.DrawRectangle(pen, 0.0F, 0.0F, x, y);
            e.Graphics.FillRectangle(brush, 0.0F, 0.0F, x, y);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20; //0x20为窗体透明的设置
                return cp;
            }
        }

    }
}
