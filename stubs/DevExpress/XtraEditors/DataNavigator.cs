// Stand-in for DevExpress (DevExpress.XtraEditors.DataNavigator), built on System.Windows.Forms buttons: not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A navigator button; a change of its state redraws the navigator.</summary>
    public class NavigatorButtonBase
    {
        private bool visible = true;
        private bool enabled = true;
        private string hint = string.Empty;
        private int imageIndex = -1;

        internal DataNavigator Owner { get; set; }

        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public string Hint { get { return hint; } set { hint = value ?? string.Empty; Changed(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Changed(); } }
        public object Tag { get; set; }

        private void Changed()
        {
            if (Owner != null) Owner.UpdateButtons();
        }
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        public NavigatorButton(int imageIndex)
        {
            ImageIndex = imageIndex;
        }
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton()
        {
        }

        public NavigatorCustomButton(int index, int imageIndex, bool enabled, bool visible, string hint, object tag)
        {
            ImageIndex = imageIndex;
            Enabled = enabled;
            Visible = visible;
            Hint = hint;
            Tag = tag;
        }

    }

    public class NavigatorCustomButtons : CollectionBase
    {
        private readonly DataNavigator owner;

        internal NavigatorCustomButtons(DataNavigator owner)
        {
            this.owner = owner;
        }

        public NavigatorCustomButton this[int index] { get { return (NavigatorCustomButton)List[index]; } }

        public NavigatorCustomButton Add()
        {
            NavigatorCustomButton b = new NavigatorCustomButton();
            List.Add(b);
            return b;
        }

        public void AddRange(NavigatorCustomButton[] buttons)
        {
            foreach (NavigatorCustomButton b in buttons) List.Add(b);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((NavigatorCustomButton)value).Owner = owner;
            owner.UpdateButtons();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            owner.UpdateButtons();
        }

        protected override void OnClearComplete()
        {
            owner.UpdateButtons();
        }
    }

    /// <summary>The navigator's predefined and custom buttons.</summary>
    public class NavigatorButtons
    {
        private readonly List<NavigatorButton> standard = new List<NavigatorButton>();

        internal NavigatorButtons(DataNavigator owner)
        {
            First = Make(owner, 0);
            PrevPage = Make(owner, 1);
            Prev = Make(owner, 2);
            Next = Make(owner, 3);
            NextPage = Make(owner, 4);
            Last = Make(owner, 5);
            Append = Make(owner, 6);
            Remove = Make(owner, 7);
            // Image index 8 is skipped, and this stub has no Edit button, which the real
            // NavigatorButtons has.
            EndEdit = Make(owner, 9);
            CancelEdit = Make(owner, 10);
            CustomButtons = new NavigatorCustomButtons(owner);
        }

        private NavigatorButton Make(DataNavigator owner, int image)
        {
            NavigatorButton b = new NavigatorButton(image);
            b.Owner = owner;
            standard.Add(b);
            return b;
        }

        internal IEnumerable<NavigatorButtonBase> All
        {
            get
            {
                foreach (NavigatorButton b in standard) yield return b;
                foreach (NavigatorCustomButton b in CustomButtons) yield return b;
            }
        }

        public NavigatorButton First { get; private set; }
        public NavigatorButton PrevPage { get; private set; }
        public NavigatorButton Prev { get; private set; }
        public NavigatorButton Next { get; private set; }
        public NavigatorButton NextPage { get; private set; }
        public NavigatorButton Last { get; private set; }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton Remove { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }
        public NavigatorCustomButtons CustomButtons { get; private set; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button)
        {
            Button = button;
        }

        public NavigatorButtonBase Button { get; private set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>A row of navigation buttons (predefined and custom); a click raises ButtonClick.</summary>
    public class DataNavigator : Control
    {
        private static readonly string[] Glyphs = { "|<", "<<", "<", ">", ">>", ">|", "+", "-", "e", "\u2713", "x" };
        private readonly NavigatorButtons buttons;
        private readonly ToolTip toolTip = new ToolTip();
        private readonly FlowLayoutPanel row = new FlowLayoutPanel();

        /// <summary>
        /// Clicking a button in this stub only raises ButtonClick, and no record is moved, appended
        /// or removed. The real DataNavigator also carries out a predefined button's action on its
        /// data source unless a handler sets Handled.
        /// </summary>
        public event NavigatorButtonClickEventHandler ButtonClick;

        public DataNavigator()
        {
            row.Dock = DockStyle.Fill;
            row.WrapContents = false;
            row.Margin = Padding.Empty;
            row.Padding = Padding.Empty;
            Controls.Add(row);
            buttons = new NavigatorButtons(this);
            UpdateButtons();
        }

        public NavigatorButtons Buttons { get { return buttons; } }
        public NavigatorCustomButtons CustomButtons { get { return buttons.CustomButtons; } }
        public bool ShowToolTips { get; set; }

        /// <summary>Rebuilds the visible buttons from their state.</summary>
        internal void UpdateButtons()
        {
            if (buttons == null) return;
            row.SuspendLayout();
            foreach (Control c in row.Controls) c.Dispose();
            row.Controls.Clear();
            foreach (NavigatorButtonBase nb in buttons.All)
            {
                if (!nb.Visible) continue;
                Button b = new Button();
                b.FlatStyle = FlatStyle.Flat;
                b.Margin = new Padding(0, 0, 1, 0);
                b.Size = new Size(22, Math.Max(18, ClientSize.Height));
                // This stub draws text where the real navigator draws images. An ImageIndex from 0
                // to 10 picks a glyph from Glyphs, and any other index, such as the -1 of a custom
                // button, shows the Hint as the caption.
                b.Text = nb.ImageIndex >= 0 && nb.ImageIndex < Glyphs.Length ? Glyphs[nb.ImageIndex] : nb.Hint;
                b.Enabled = nb.Enabled;
                b.Tag = nb;
                b.TabStop = false;
                if (ShowToolTips) toolTip.SetToolTip(b, nb.Hint);
                b.Click += delegate(object s, EventArgs e)
                {
                    NavigatorButtonBase clicked = (NavigatorButtonBase)((Control)s).Tag;
                    if (ButtonClick != null) ButtonClick(this, new NavigatorButtonClickEventArgs(clicked));
                };
                row.Controls.Add(b);
            }
            row.ResumeLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (Control c in row.Controls) c.Height = Math.Max(18, ClientSize.Height);
        }
    }
}
