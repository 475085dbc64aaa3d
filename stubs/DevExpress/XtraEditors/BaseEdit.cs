// Stand-in for DevExpress (DevExpress.XtraEditors editors' base), built on System.Windows.Forms: not the real library.
// An editor is a Control hosting one real WinForms control (TextBox, ComboBox, CheckBox, ...): the inner control
// shows and edits the value; its keyboard, mouse and focus events are raised again by the editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : Control, ISupportInitialize
    {
        private RepositoryItem properties;
        private Control inner;
        private object editValue;
        private bool handingFocus;
        private int lockEditValue;

        public event EventHandler EditValueChanged;
        public event EventHandler PropertiesChanged;
        public event EventHandler Modified;

        public BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Like the real editors, the text takes the editor's own colour, not the parent's (Appearance may set it).
            ForeColor = SystemColors.WindowText;
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += Properties_PropertiesChanged;
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        private void Properties_PropertiesChanged(object sender, EventArgs e)
        {
            ApplyAppearance();
            OnPropertiesChanged();
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        /// <summary>Brings the inner control in line with the settings.</summary>
        protected virtual void OnPropertiesChanged()
        {
        }

        /// <summary>Applies Properties.Appearance values that changed since last applied (Font, ForeColor set on the editor stay otherwise).</summary>
        private void ApplyAppearance()
        {
            AppearanceObject a = properties.Appearance;
            Font font = a.FontOrNull;
            if (font != null && !Equals(font, appliedFont)) Font = font;
            appliedFont = font;
            Color fore = a.Options.UseForeColor ? a.ForeColor : Color.Empty;
            if (!fore.IsEmpty && fore != appliedFore) ForeColor = fore;
            appliedFore = fore;
            Color back = a.Options.UseBackColor ? a.BackColor : Color.Empty;
            if (!back.IsEmpty && back != appliedBack) BackColor = back;
            appliedBack = back;
        }

        private Font appliedFont;
        private Color appliedFore, appliedBack;

        public virtual void BeginInit()
        {
            properties.BeginInit();
        }

        public virtual void EndInit()
        {
            properties.EndInit();
        }

        // ---- the hosted control ----

        protected Control InnerControl { get { return inner; } }

        /// <summary>Hosts a WinForms control that fills this editor and relays its events.</summary>
        protected void SetInnerControl(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            control.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); properties.RaiseKeyPress(this, e); };
            control.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            control.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            control.Click += delegate(object s, EventArgs e) { OnClick(e); properties.RaiseClick(this, e); };
            control.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            control.MouseClick += delegate(object s, MouseEventArgs e) { OnMouseClick(Translate(e)); };
            control.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(Translate(e)); };
            control.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(Translate(e)); };
            control.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(Translate(e)); };
            control.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(Translate(e)); };
            control.MouseEnter += delegate(object s, EventArgs e) { OnMouseEnter(e); };
            control.MouseLeave += delegate(object s, EventArgs e) { OnMouseLeave(e); };
            control.GotFocus += delegate(object s, EventArgs e) { base.OnGotFocus(e); };
            control.LostFocus += delegate(object s, EventArgs e) { base.OnLostFocus(e); };
            // Mono's TextBox resets its height when its handle is made: lay it out again afterwards.
            control.HandleCreated += delegate { if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate { PerformLayout(); }); };
            control.BackColor = BackColor;
            control.ForeColor = ForeColor;
            Controls.Add(control);
        }

        private MouseEventArgs Translate(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (inner != null && inner.CanFocus && !inner.Focused)
            {
                handingFocus = true;
                try
                {
                    inner.Focus();
                }
                finally
                {
                    handingFocus = false;
                }
                return;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (handingFocus) return;
            base.OnLostFocus(e);
        }

        public override bool Focused
        {
            get { return base.Focused || (inner != null && inner.Focused); }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (inner != null) inner.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (inner != null) inner.ForeColor = ForeColor;
        }

        // ---- value ----

        /// <summary>The edited value; setting it shows it in the inner control and raises EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Stores a new value; showValue pushes it to the inner control (false when the user typed it).</summary>
        protected void SetEditValue(object value, bool showValue)
        {
            if (lockEditValue > 0) return;
            object old = editValue;
            if (Equals(old, value))
            {
                if (showValue) ShowEditValue();
                return;
            }
            editValue = value;
            if (showValue) ShowEditValue();
            OnEditValueChanged();
        }

        /// <summary>Shows EditValue in the inner control without reacting to the change it makes.</summary>
        private void ShowEditValue()
        {
            lockEditValue++;
            try
            {
                UpdateDisplay();
            }
            finally
            {
                lockEditValue--;
            }
        }

        /// <summary>True while the editor itself is writing to the inner control.</summary>
        protected bool IsUpdatingDisplay { get { return lockEditValue > 0; } }

        protected virtual void UpdateDisplay()
        {
        }

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            if (Modified != null) Modified(this, EventArgs.Empty);
            properties.RaiseModified(this, EventArgs.Empty);
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }
    }
}
