// Stand-in for DevExpress (DevExpress.Utils tool tips and wait form), built on System.Windows.Forms: not the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates the hint types over one WinForms ToolTip. ShowHint first hides the current hint,
    /// then shows the text at an offset from the control picked by ToolTipLocation. The hint stays
    /// for AutoPopDelay milliseconds, or 5000 when that is not positive. SuperToolTip reduces its
    /// items to plain text lines. WaitDialogForm is a label window sized to fit its text.
    /// </summary>
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
    }

    /// <summary>A tool tip of several items (title, text); its text is the items' text, one a line.</summary>
    public class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();

        public ToolTipItemCollection Items { get { return items; } }

        public string ToolTipText
        {
            get
            {
                List<string> lines = new List<string>();
                foreach (ToolTipItem i in items) if (!string.IsNullOrEmpty(i.Text)) lines.Add(i.Text);
                return string.Join(Environment.NewLine, lines.ToArray());
            }
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs()
        {
            AutoHide = true;
        }

        public bool AutoHide { get; set; }
    }

    /// <summary>Shows hints next to controls, over a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private Control shownOn;

        public ToolTipController()
        {
            AutoPopDelay = 5000;
            Active = true;
            CloseOnClick = DefaultBoolean.Default;
        }

        /// <summary>
        /// CloseOnClick, ShowShadow and Rounded are only stored here, while DevExpress's controller
        /// uses them when drawing and closing hints; ShowBeak maps to the balloon style of the
        /// WinForms ToolTip.
        /// </summary>
        public DefaultBoolean CloseOnClick { get; set; }
        public bool ShowBeak { get { return toolTip.IsBalloon; } set { toolTip.IsBalloon = value; } }
        public bool ShowShadow { get; set; }
        public bool Rounded { get; set; }
        public int AutoPopDelay { get; set; }
        public bool Active { get { return toolTip.Active; } set { toolTip.Active = value; } }

        public ToolTipControllerShowEventArgs CreateShowArgs()
        {
            return new ToolTipControllerShowEventArgs();
        }

        /// <summary>Shows text (with an optional title) beside a control, placed as location says.</summary>
        public void ShowHint(string toolTip, string title, Control control, ToolTipLocation location)
        {
            if (control == null || !Active) return;
            HideHint();
            if (string.IsNullOrEmpty(toolTip)) return;
            this.toolTip.ToolTipTitle = title ?? string.Empty;
            Point at;
            switch (location)
            {
                case ToolTipLocation.LeftTop:
                case ToolTipLocation.LeftCenter:
                case ToolTipLocation.LeftBottom:
                    at = new Point(-Math.Min(200, TextRenderer.MeasureText(toolTip, control.Font).Width + 10), 0);
                    break;
                case ToolTipLocation.RightTop:
                case ToolTipLocation.RightCenter:
                case ToolTipLocation.RightBottom:
                    at = new Point(control.Width, 0);
                    break;
                case ToolTipLocation.TopLeft:
                case ToolTipLocation.TopCenter:
                case ToolTipLocation.TopRight:
                    at = new Point(control.Width / 2, -control.Height - 4);
                    break;
                default:
                    at = new Point(0, control.Height);
                    break;
            }
            shownOn = control;
            this.toolTip.Show(toolTip, control, at, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        public void HideHint()
        {
            if (shownOn != null && !shownOn.IsDisposed) toolTip.Hide(shownOn);
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A small topmost "please wait" window showing a caption and a title.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label();

        public WaitDialogForm(string caption, string title, Size size)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = title ?? string.Empty;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = string.IsNullOrEmpty(caption) ? title : caption;
            Controls.Add(label);
            Size textSize = TextRenderer.MeasureText(label.Text ?? string.Empty, Font);
            ClientSize = new Size(Math.Max(size.Width, textSize.Width + 40), Math.Max(size.Height, textSize.Height + 20));
        }

        public new void Show()
        {
            base.Show();
            Refresh();
        }
    }
}
