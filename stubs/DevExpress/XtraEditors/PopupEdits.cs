// Stand-in for DevExpress (DevExpress.XtraEditors drop-down editors), built on System.Windows.Forms: not the real library.
// Drop-downs are ToolStripDropDowns hosting a real control (MonthCalendar, CheckedListBox, the PopupContainerControl);
// ComboBoxEdit hosts a real ComboBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A button editor whose Combo button opens a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;
        private ToolStripControlHost host;
        private Control hostedContent;
        private bool closing;
        private bool closedByDropDown;

        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;

        public PopupBaseEdit()
        {
            InnerControl.MouseDown += delegate(object s, MouseEventArgs e)
            {
                if (Properties.TextEditStyle != TextEditStyles.Standard && !Properties.ReadOnly && !IsPopupOpen && OpensOnClickAt(e.X)) ShowPopup();
            };
            InnerControl.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
                {
                    if (IsPopupOpen) ClosePopup();
                    else ShowPopup();
                    e.Handled = true;
                }
            };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        [Browsable(false)]
        public virtual bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        /// <summary>Whether a click at x on the hosted control opens the drop-down (a read-only text does).</summary>
        protected virtual bool OpensOnClickAt(int x)
        {
            return true;
        }

        protected override void OnSideButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) DoClosePopup(PopupCloseMode.ButtonClick);
                else ShowPopup();
            }
        }

        /// <summary>The control the drop-down shows; null when there is none.</summary>
        protected virtual Control GetPopupContent()
        {
            return null;
        }

        /// <summary>Fills the drop-down from the current value before it opens.</summary>
        protected virtual void OnBeforePopup()
        {
        }

        /// <summary>The value the drop-down holds; CloseUp reports it.</summary>
        protected virtual object GetPopupValue()
        {
            return EditValue;
        }

        /// <summary>Takes the value a drop-down closed with.</summary>
        protected virtual void AcceptPopupValue(object value)
        {
            EditValue = value;
        }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            Control content = GetPopupContent();
            if (content == null) return;
            EnsureDropDown(content);
            OnBeforePopup();
            Size size = Properties.PopupFormSize;
            if (size.IsEmpty) size = new Size(Math.Max(Width, content.Width), content.Height);
            if (size.Width <= 0) size.Width = Width;
            content.Visible = true;
            content.Size = size;
            host.Size = size;
            dropDown.AutoClose = Properties.CloseOnOuterMouseClick;
            RaisePopup();
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        private void EnsureDropDown(Control content)
        {
            if (dropDown != null && hostedContent == content) return;
            if (dropDown != null)
            {
                host.Dispose();
                dropDown.Dispose();
            }
            if (content.Parent != null) content.Parent.Controls.Remove(content);
            hostedContent = content;
            host = new ToolStripControlHost(content);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            dropDown = new ToolStripDropDown();
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            dropDown.Closing += DropDown_Closing;
        }

        private void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (closing) return;
            PopupCloseMode mode;
            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked || e.CloseReason == ToolStripDropDownCloseReason.AppFocusChange)
            {
                if (!Properties.CloseOnOuterMouseClick)
                {
                    e.Cancel = true;
                    return;
                }
                mode = PopupCloseMode.Immediate;
            }
            else if (e.CloseReason == ToolStripDropDownCloseReason.Keyboard) mode = PopupCloseMode.Cancel;
            else mode = PopupCloseMode.Normal;
            closedByDropDown = true;
            try
            {
                DoClosePopup(mode);
            }
            finally
            {
                closedByDropDown = false;
            }
        }

        /// <summary>Closes the drop-down keeping its value (as OK does).</summary>
        public void ClosePopup()
        {
            DoClosePopup(PopupCloseMode.Normal);
        }

        /// <summary>Closes the drop-down: raises CloseUp and takes its value unless the close cancels.</summary>
        protected virtual void DoClosePopup(PopupCloseMode closeMode)
        {
            if (closing || dropDown == null || !(dropDown.Visible || closedByDropDown)) return;
            closing = true;
            try
            {
                if (!closedByDropDown) dropDown.Close();
                CloseUpEventArgs args = new CloseUpEventArgs(GetPopupValue(), closeMode != PopupCloseMode.Cancel, closeMode);
                RaiseCloseUp(args);
                if (args.AcceptValue) AcceptPopupValue(args.Value);
            }
            finally
            {
                closing = false;
            }
        }

        protected void RaisePopup()
        {
            Properties.RaisePopup(this, EventArgs.Empty);
            if (Popup != null) Popup(this, EventArgs.Empty);
        }

        protected void RaiseCloseUp(CloseUpEventArgs args)
        {
            Properties.RaiseCloseUp(this, args);
            if (CloseUp != null) CloseUp(this, args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                dropDown.Dispose();
                dropDown = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The panel a PopupContainerEdit shows as its drop-down; hidden until then.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl()
        {
            Visible = false;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A drop-down editor whose drop-down is a PopupContainerControl the code fills.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit()
        {
            Properties.TextEditStyle = TextEditStyles.Standard;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override Control GetPopupContent()
        {
            return Properties.PopupControl;
        }

        protected override object GetPopupValue()
        {
            // CloseUp here reports the current text. The real PopupContainerEdit gets the result
            // value from its QueryResultValue handlers instead.
            return Text;
        }

        protected override void AcceptPopupValue(object value)
        {
            // The code sets Text itself while the drop-down is open; the value reported is that text.
        }
    }

    /// <summary>A drop-down list editor over a real ComboBox; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private ComboBox combo;
        private int lastIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public ComboBoxEdit()
        {
            combo = (ComboBox)InnerControl;
            combo.SelectedIndexChanged += Combo_SelectedIndexChanged;
            combo.DropDown += delegate
            {
                if (Properties.ReadOnly)
                {
                    BeginInvoke((MethodInvoker)delegate { combo.DroppedDown = false; });
                    return;
                }
                RaisePopup();
            };
            // Every close of the list is reported here as Normal with AcceptValue true, whatever
            // closed it, while the real ComboBoxEdit reports a close by Escape as Cancel. By the
            // time CloseUp runs, SelectedIndexChanged has already set EditValue.
            combo.DropDownClosed += delegate { RaiseCloseUp(new CloseUpEventArgs(EditValue, true, PopupCloseMode.Normal)); };
            combo.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                if (Properties.TextEditStyle != TextEditStyles.Standard || Properties.ReadOnly) e.Handled = true;
            };
            combo.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if ((Properties.TextEditStyle != TextEditStyles.Standard || Properties.ReadOnly) && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
                    e.SuppressKeyPress = true;
                if (Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) e.Handled = true;
            };
            SyncItems();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected override Control CreateInnerControl()
        {
            ComboBox c = new ComboBox();
            c.DropDownStyle = ComboBoxStyle.DropDown;
            c.IntegralHeight = false;
            return c;
        }

        protected override bool UsesSideButtons { get { return false; } }

        protected override bool OpensOnClickAt(int x)
        {
            // The ComboBox's own arrow opens the list itself.
            return x < combo.Width - SystemInformation.VerticalScrollBarWidth - 2;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (combo == null) return;
            RepositoryItemComboBox p = Properties;
            combo.MaxLength = p.MaxLength;
            if (!p.PopupFormSize.IsEmpty && p.PopupFormSize.Height > 0) combo.DropDownHeight = p.PopupFormSize.Height;
            if (!p.PopupFormSize.IsEmpty && p.PopupFormSize.Width > 0) combo.DropDownWidth = Math.Max(p.PopupFormSize.Width, Math.Max(1, Width));
            combo.Cursor = p.TextEditStyle == TextEditStyles.Standard ? Cursors.IBeam : Cursors.Default;
            if (combo.Items.Count != p.Items.Count || !SameItems()) SyncItems();
        }

        private bool SameItems()
        {
            for (int i = 0; i < combo.Items.Count; i++)
                if (!ReferenceEquals(combo.Items[i], Properties.Items[i])) return false;
            return true;
        }

        /// <summary>Copies Properties.Items into the ComboBox and shows the current value again.</summary>
        private void SyncItems()
        {
            if (combo == null) return;
            bool prev = syncing;
            syncing = true;
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (object o in Properties.Items) combo.Items.Add(o ?? string.Empty);
                combo.EndUpdate();
            }
            finally
            {
                syncing = prev;
            }
            ShowValue();
            // A change of the list alone raises no SelectedIndexChanged.
            lastIndex = SelectedIndex;
        }

        private bool syncing;

        private void ShowValue()
        {
            bool prev = syncing;
            syncing = true;
            try
            {
                int index = SelectedIndex;
                if (index >= 0 && index < combo.Items.Count)
                {
                    if (combo.SelectedIndex != index) combo.SelectedIndex = index;
                }
                else
                {
                    if (combo.SelectedIndex != -1) combo.SelectedIndex = -1;
                    combo.Text = GetDisplayText(EditValue);
                }
            }
            finally
            {
                syncing = prev;
            }
        }

        protected override void UpdateDisplay()
        {
            ShowValue();
        }

        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing || IsUpdatingDisplay) return;
            int i = combo.SelectedIndex;
            SetEditValue(i >= 0 && i < Properties.Items.Count ? Properties.Items[i] : null, false);
        }

        protected override void OnTextEdited()
        {
            if (syncing) return;
            // Typed text: the value is the item with that text, or the text itself.
            string text = combo.Text;
            int i = combo.SelectedIndex;
            if (i >= 0 && i < Properties.Items.Count && combo.GetItemText(combo.Items[i]) == text)
            {
                SetEditValue(Properties.Items[i], false);
                return;
            }
            SetEditValue(text, false);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckIndexChanged();
        }

        private void CheckIndexChanged()
        {
            int index = SelectedIndex;
            if (index == lastIndex) return;
            lastIndex = index;
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }

        public override string Text
        {
            get { return combo == null ? base.Text : combo.Text; }
            set
            {
                if (combo == null)
                {
                    base.Text = value;
                    return;
                }
                // Text that names an item selects it; other text becomes the value.
                string text = value ?? string.Empty;
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    object item = Properties.Items[i];
                    if (item != null && item.ToString() == text)
                    {
                        EditValue = item;
                        return;
                    }
                }
                EditValue = text;
            }
        }

        /// <summary>The index of EditValue in Properties.Items, or -1.</summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set
            {
                if (value < 0 || value >= Properties.Items.Count) EditValue = null;
                else EditValue = Properties.Items[value];
            }
        }

        [Browsable(false)]
        public object SelectedItem
        {
            get
            {
                int i = SelectedIndex;
                return i >= 0 ? Properties.Items[i] : EditValue;
            }
            set { EditValue = value; }
        }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            combo.DroppedDown = true;
        }

        public override bool IsPopupOpen { get { return combo.DroppedDown; } }

        protected override void DoClosePopup(PopupCloseMode closeMode)
        {
            combo.DroppedDown = false;
        }
    }

    /// <summary>A drop-down of check boxes; the text lists the checked items joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private CheckedListBox list;
        private const string SelectAllText = "(Select All)";
        /// <summary>
        /// The separator is fixed in this stub. The real editor takes it from
        /// Properties.SeparatorChar.
        /// </summary>
        private const string Separator = ", ";
        private bool filling;

        public CheckedComboBoxEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Properties.Items.Changed += delegate { if (!filling) ShowCheckedText(); };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        private int Offset { get { return Properties.SelectAllItemVisible ? 1 : 0; } }

        protected override Control GetPopupContent()
        {
            if (list == null)
            {
                list = new CheckedListBox();
                list.CheckOnClick = true;
                list.BorderStyle = System.Windows.Forms.BorderStyle.None;
                list.ItemCheck += List_ItemCheck;
            }
            int rows = Math.Min(Math.Max(Properties.Items.Count + Offset, 1), 10);
            list.Size = new Size(Math.Max(Width, 120), rows * list.ItemHeight + 6);
            return list;
        }

        protected override void OnBeforePopup()
        {
            filling = true;
            try
            {
                list.Items.Clear();
                if (Properties.SelectAllItemVisible)
                    list.Items.Add(SelectAllText, AllChecked());
                foreach (CheckedListBoxItem item in Properties.Items)
                    list.Items.Add(item, item.CheckState == CheckState.Checked);
            }
            finally
            {
                filling = false;
            }
        }

        private bool AllChecked()
        {
            if (Properties.Items.Count == 0) return false;
            foreach (CheckedListBoxItem item in Properties.Items)
                if (item.CheckState != CheckState.Checked) return false;
            return true;
        }

        private void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (filling) return;
            filling = true;
            try
            {
                if (Properties.SelectAllItemVisible && e.Index == 0)
                {
                    for (int i = 1; i < list.Items.Count; i++) list.SetItemChecked(i, e.NewValue == CheckState.Checked);
                }
                else if (Properties.SelectAllItemVisible)
                {
                    bool all = e.NewValue == CheckState.Checked;
                    for (int i = 1; i < list.Items.Count && all; i++)
                        if (i != e.Index && !list.GetItemChecked(i)) all = false;
                    list.SetItemChecked(0, all);
                }
            }
            finally
            {
                filling = false;
            }
        }

        protected override object GetPopupValue()
        {
            List<string> parts = new List<string>();
            for (int i = Offset; i < list.Items.Count; i++)
            {
                bool isChecked = list.GetItemChecked(i);
                if (isChecked) parts.Add(list.Items[i].ToString());
            }
            return string.Join(Separator, parts.ToArray());
        }

        protected override void AcceptPopupValue(object value)
        {
            filling = true;
            try
            {
                for (int i = Offset; i < list.Items.Count; i++)
                    ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemChecked(i) ? CheckState.Checked : CheckState.Unchecked;
            }
            finally
            {
                filling = false;
            }
            ShowCheckedText();
        }

        /// <summary>Shows the checked items as the text and value.</summary>
        private void ShowCheckedText()
        {
            List<string> parts = new List<string>();
            foreach (CheckedListBoxItem item in Properties.Items)
                if (item.CheckState == CheckState.Checked) parts.Add(item.ToString());
            string text = string.Join(Separator, parts.ToArray());
            base.EditValue = text;
        }

        /// <summary>Setting the value checks the items it names (separated by SeparatorChar) and unchecks the rest.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                string s = value == null ? string.Empty : value.ToString();
                List<string> names = new List<string>();
                foreach (string part in s.Split(Separator[0])) if (part.Trim().Length > 0) names.Add(part.Trim());
                filling = true;
                try
                {
                    foreach (CheckedListBoxItem item in Properties.Items)
                    {
                        bool hit = names.Contains(item.ToString()) || (item.Value != null && names.Contains(item.Value.ToString()));
                        item.CheckState = hit ? CheckState.Checked : CheckState.Unchecked;
                    }
                }
                finally
                {
                    filling = false;
                }
                ShowCheckedText();
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (InnerControl == null)
                {
                    base.Text = value;
                    return;
                }
                EditValue = value;
            }
        }

        protected override void OnTextEdited()
        {
            if (!filling) base.OnTextEdited();
        }
    }

    /// <summary>A date editor: a TextBox that takes typed dates and a MonthCalendar drop-down.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private MonthCalendar calendar;

        public DateEdit()
        {
            InnerControl.Leave += delegate { ParseText(); };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        private string Format
        {
            get
            {
                if (!string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)) return Properties.DisplayFormat.FormatString;
                if (!string.IsNullOrEmpty(Properties.EditMask)) return Properties.EditMask;
                return "d";
            }
        }

        /// <summary>The date shown, or DateTime.MinValue when empty.</summary>
        private DateTime DateTime
        {
            get
            {
                object v = EditValue;
                if (v is DateTime) return (DateTime)v;
                DateTime d;
                return TryParse(Text, out d) ? d : DateTime.MinValue;
            }
        }

        private bool TryParse(string text, out DateTime value)
        {
            value = DateTime.MinValue;
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0) return false;
            string fmt = Format;
            if (fmt.Length > 1 && DateTime.TryParseExact(text.Trim(), fmt, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)) return true;
            return DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out value);
        }

        protected override string GetDisplayText(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString(Format);
            return base.GetDisplayText(value);
        }

        protected override void OnTextEdited()
        {
            // Typed text becomes a date once it reads as one; empty text clears the value.
            DateTime d;
            if (TryParse(InnerControl.Text, out d)) SetEditValue(d, false);
            else if (InnerControl.Text.Trim().Length == 0) SetEditValue(null, false);
        }

        private void ParseText()
        {
            DateTime d;
            if (TryParse(InnerControl.Text, out d)) EditValue = d;
        }

        protected override Control GetPopupContent()
        {
            if (calendar == null)
            {
                calendar = new MonthCalendar();
                calendar.MaxSelectionCount = 1;
                calendar.DateSelected += delegate { ClosePopup(); };
            }
            return calendar;
        }

        protected override void OnBeforePopup()
        {
            DateTime d = DateTime;
            calendar.SetDate(d == DateTime.MinValue ? DateTime.Today : d);
        }

        protected override object GetPopupValue()
        {
            DateTime picked = calendar.SelectionStart.Date;
            DateTime old = DateTime;
            // The time of day already typed is kept.
            if (old != DateTime.MinValue) picked = picked.Add(old.TimeOfDay);
            return picked;
        }
    }

    /// <summary>A numeric editor over a TextBox that accepts digits (and a decimal point when IsFloatValue).</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit()
        {
            // Clearing the side buttons, together with the null GetPopupContent inherited from
            // PopupBaseEdit, leaves this stub with no drop-down. The real CalcEdit opens a
            // calculator.
            Properties.Buttons.Clear();
            InnerControl.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                char c = e.KeyChar;
                if (char.IsControl(c) || char.IsDigit(c) || c == '-') return;
                string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (Properties.IsFloatValue && sep.IndexOf(c) >= 0 && !InnerControl.Text.Contains(sep)) return;
                e.Handled = true;
            };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCalcEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
    }
}
