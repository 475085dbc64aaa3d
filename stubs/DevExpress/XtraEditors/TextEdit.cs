// Stand-in for DevExpress (DevExpress.XtraEditors text editors), built on System.Windows.Forms.TextBox: not the real library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor over a TextBox; EditValue follows the text.</summary>
    public class TextEdit : BaseEdit
    {
        private TextBoxBase textBox;
        private string lastValidText = string.Empty;

        public TextEdit()
        {
            // A text editor paints its own window background, not the parent's (Appearance may set another).
            BackColor = SystemColors.Window;
            Control c = CreateInnerControl();
            textBox = c as TextBoxBase;
            SetInnerControl(c);
            c.TextChanged += Inner_TextChanged;
            c.Validating += Inner_Validating;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>The WinForms control that shows the text (a TextBox unless a subclass hosts another).</summary>
        protected virtual Control CreateInnerControl()
        {
            TextBox box = new TextBox();
            box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            return box;
        }

        protected TextBoxBase TextBox { get { return textBox; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (textBox == null) return;
            RepositoryItemTextEdit p = Properties;
            textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            textBox.ReadOnly = p.ReadOnly;
            textBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            TextBox single = textBox as TextBox;
            if (single != null)
            {
                single.PasswordChar = p.PasswordChar;
                single.CharacterCasing = p.CharacterCasing;
            }
        }

        public override string Text
        {
            get { return InnerControl == null ? base.Text : InnerControl.Text; }
            set
            {
                if (InnerControl == null)
                {
                    base.Text = value;
                    return;
                }
                InnerControl.Text = value ?? string.Empty;
            }
        }

        /// <summary>The text shown for a value set in code.</summary>
        protected virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            return Properties.DisplayFormat.Format(value);
        }

        protected override void UpdateDisplay()
        {
            InnerControl.Text = GetDisplayText(EditValue);
        }

        private void Inner_TextChanged(object sender, EventArgs e)
        {
            if (!IsUpdatingDisplay) OnTextEdited();
            OnTextChanged(e);
        }

        /// <summary>Called when the text changed by typing or by setting Text: the text becomes the value.</summary>
        protected virtual void OnTextEdited()
        {
            SetEditValue(InnerControl.Text, false);
        }

        private void Inner_Validating(object sender, CancelEventArgs e)
        {
            // A RegEx mask keeps only text that matches it, as the real editor lets no other text in.
            if (Properties.Mask.IsComplete(InnerControl.Text)) lastValidText = InnerControl.Text;
            else InnerControl.Text = lastValidText;
        }

        public void SelectAll()
        {
            if (textBox != null) textBox.SelectAll();
            else if (InnerControl is ComboBox) ((ComboBox)InnerControl).SelectAll();
        }

        public void Select(int start, int length)
        {
            if (textBox != null) textBox.Select(start, length);
            else if (InnerControl is ComboBox) ((ComboBox)InnerControl).Select(start, length);
        }

        public void ScrollToCaret()
        {
            if (textBox != null) textBox.ScrollToCaret();
        }

        [Browsable(false)]
        public int SelectionStart
        {
            get
            {
                if (textBox != null) return textBox.SelectionStart;
                return InnerControl is ComboBox ? ((ComboBox)InnerControl).SelectionStart : 0;
            }
            set
            {
                if (textBox != null) textBox.SelectionStart = value;
                else if (InnerControl is ComboBox) ((ComboBox)InnerControl).SelectionStart = value;
            }
        }

        [Browsable(false)]
        public int SelectionLength
        {
            get
            {
                if (textBox != null) return textBox.SelectionLength;
                return InnerControl is ComboBox ? ((ComboBox)InnerControl).SelectionLength : 0;
            }
            set
            {
                if (textBox != null) textBox.SelectionLength = value;
                else if (InnerControl is ComboBox) ((ComboBox)InnerControl).SelectionLength = value;
            }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 21); }
        }
    }

    /// <summary>A multi-line text editor over a multi-line TextBox.</summary>
    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override Control CreateInnerControl()
        {
            TextBox box = new TextBox();
            box.Multiline = true;
            box.AutoSize = false;
            box.ScrollBars = ScrollBars.Vertical;
            box.AcceptsReturn = true;
            box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            return box;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox box = TextBox as TextBox;
            if (box == null) return;
            RepositoryItemMemoEdit p = Properties;
            box.AcceptsTab = p.AcceptsTab;
            box.ScrollBars = p.ScrollBars;
            box.WordWrap = p.WordWrap && p.Appearance.TextOptions.WordWrap != DevExpress.Utils.WordWrap.NoWrap;
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 96); }
        }
    }

    /// <summary>A text editor with side buttons (EditorButton) to the right of a TextBox.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonPanel = new Panel();

        public ButtonEdit()
        {
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.Width = 0;
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            if (UsesSideButtons) BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        /// <summary>False where the hosted control draws its own button (ComboBox).</summary>
        protected virtual bool UsesSideButtons { get { return true; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox != null)
            {
                TextEditStyles style = Properties.TextEditStyle;
                TextBox.ReadOnly = Properties.ReadOnly || style != TextEditStyles.Standard;
                TextBox.Visible = style != TextEditStyles.HideTextEditor;
            }
            if (UsesSideButtons && buttonPanel != null) BuildButtons();
        }

        private void BuildButtons()
        {
            buttonPanel.SuspendLayout();
            foreach (Control c in buttonPanel.Controls) c.Dispose();
            buttonPanel.Controls.Clear();
            int width = 0;
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                Button b = new Button();
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderSize = 1;
                b.TabStop = false;
                b.Text = eb.DisplayText;
                b.Image = eb.Image;
                b.Enabled = eb.Enabled && !Properties.ReadOnly;
                b.Width = eb.Width > 0 ? eb.Width : 18;
                b.Dock = DockStyle.Left;
                b.Font = new Font(FontFamily.GenericSansSerif, 6f);
                b.Tag = eb;
                b.Click += SideButton_Click;
                buttonPanel.Controls.Add(b);
                b.BringToFront();
                width += b.Width;
            }
            buttonPanel.Width = Properties.TextEditStyle == TextEditStyles.HideTextEditor ? Math.Max(width, ClientSize.Width) : width;
            buttonPanel.ResumeLayout();
        }

        private void SideButton_Click(object sender, EventArgs e)
        {
            EditorButton eb = (EditorButton)((Control)sender).Tag;
            if (Properties.ReadOnly) return;
            OnSideButtonClick(eb);
        }

        /// <summary>What a side button does (a drop-down editor opens its drop-down).</summary>
        protected virtual void OnSideButtonClick(EditorButton button)
        {
        }
    }
}
