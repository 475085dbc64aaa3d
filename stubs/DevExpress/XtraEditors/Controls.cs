// Stand-in for DevExpress (DevExpress.XtraEditors.Controls: editor buttons, items and enums): not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Search, Clear, DropDown }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }

    /// <summary>A side button of a ButtonEdit-based editor.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Caption = string.Empty;
            Width = -1;
            Enabled = true;
            Visible = true;
            Shortcut = KeyShortcut.Empty;
            Appearance = new SerializableAppearanceObject();
        }

        /// <summary>
        /// enableImageTransparency is ignored by this stub, whereas DevExpress applies it to the
        /// button image.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            Image = image;
            Shortcut = shortcut ?? KeyShortcut.Empty;
            if (appearance != null) Appearance.Assign(appearance);
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>The text drawn on the button.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                // Predefined kinds are shown here as these plain text characters on the button.
                // DevExpress paints them as glyph images instead.
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down: return "\u25BC";
                    case ButtonPredefines.Up: return "\u25B2";
                    case ButtonPredefines.Left: return "<";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Glyph: return string.Empty;
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        private EditorButton defaultButton;
        internal event EventHandler Changed;

        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }

        /// <summary>Adds the editor's own button; the first button the code or designer adds replaces it.</summary>
        internal void AddDefault(EditorButton button)
        {
            List.Add(button);
            defaultButton = button;
        }

        private void DropDefault()
        {
            if (defaultButton != null && List.Count == 1 && List[0] == defaultButton) List.Clear();
            defaultButton = null;
        }

        public int Add(EditorButton button)
        {
            DropDefault();
            return List.Add(button);
        }

        public void AddRange(EditorButton[] buttons)
        {
            DropDefault();
            foreach (EditorButton b in buttons) List.Add(b);
        }

        public void Remove(EditorButton button)
        {
            List.Remove(button);
        }

        protected override void OnClearComplete()
        {
            OnChanged();
        }

        protected override void OnInsertComplete(int index, object value)
        {
            OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>An item of a combo box: a value shown by its text.</summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    /// <summary>Items of a combo box; raises Changed so the shown list follows.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        private int updateCount;
        internal event EventHandler Changed;

        public object this[int index]
        {
            get { return List[index]; }
            set { List[index] = value; }
        }

        public int Add(object item)
        {
            return List.Add(item);
        }

        public void AddRange(IEnumerable items)
        {
            BeginUpdate();
            try
            {
                foreach (object o in items) List.Add(o);
            }
            finally
            {
                EndUpdate();
            }
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (--updateCount <= 0)
            {
                updateCount = 0;
                OnChanged();
            }
        }

        protected override void OnClearComplete()
        {
            OnChanged();
        }

        protected override void OnInsertComplete(int index, object value)
        {
            OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            OnChanged();
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            if (updateCount == 0 && Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>An item of a checked list: a value, its description and its check state.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value)
        {
            Value = value;
        }

        private System.Windows.Forms.CheckState checkState;

        internal CheckedListBoxItemCollection Owner { get; set; }

        public object Value { get; set; }

        public System.Windows.Forms.CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                checkState = value;
                if (Owner != null) Owner.OnItemChanged();
            }
        }
        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } }

        public int Add(object value)
        {
            CheckedListBoxItem item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value);
            return List.Add(item);
        }

        internal void OnItemChanged()
        {
            OnChanged();
        }

        protected override void OnClear()
        {
            foreach (CheckedListBoxItem i in List) i.Owner = null;
        }

        protected override void OnClearComplete()
        {
            OnChanged();
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((CheckedListBoxItem)value).Owner = this;
            OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true, PopupCloseMode.Normal)
        {
        }

        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
        {
            Value = value;
            AcceptValue = acceptValue;
            CloseMode = closeMode;
        }

        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
