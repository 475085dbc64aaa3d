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

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : Control, ISupportInitialize
    {
        private RepositoryItem properties;
        private Control inner;
        private object editValue;
        private bool handingFocus;
        private int lockEditValue;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler PropertiesChanged;
        public event EventHandler Modified;

        public BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            properties = CreateRepositoryItem();
            HookProperties(properties);
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        public virtual string EditorTypeName { get { return properties.EditorTypeName; } }

        /// <summary>Makes this editor use an item's settings and events (in-place editors share the item).</summary>
        internal void SetProperties(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.PropertiesChanged -= Properties_PropertiesChanged;
            properties = item;
            HookProperties(item);
            Properties_PropertiesChanged(item, EventArgs.Empty);
        }

        private void HookProperties(RepositoryItem item)
        {
            item.PropertiesChanged += Properties_PropertiesChanged;
        }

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

        private void ApplyAppearance()
        {
            AppearanceObject a = properties.Appearance;
            if (a.Options.UseFont && a.FontOrNull != null && !Equals(Font, a.FontOrNull)) Font = a.FontOrNull;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) BackColor = a.BackColor;
        }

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
            control.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); properties.RaiseKeyDown(this, e); };
            control.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); properties.RaiseKeyUp(this, e); };
            control.Click += delegate(object s, EventArgs e) { OnClick(e); properties.RaiseClick(this, e); };
            control.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); properties.RaiseDoubleClick(this, e); };
            control.MouseClick += delegate(object s, MouseEventArgs e) { OnMouseClick(Translate(e)); };
            control.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(Translate(e)); };
            control.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(Translate(e)); };
            control.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(Translate(e)); };
            control.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(Translate(e)); };
            control.MouseEnter += delegate(object s, EventArgs e) { OnMouseEnter(e); };
            control.MouseLeave += delegate(object s, EventArgs e) { OnMouseLeave(e); };
            control.GotFocus += delegate(object s, EventArgs e) { base.OnGotFocus(e); };
            control.LostFocus += delegate(object s, EventArgs e) { base.OnLostFocus(e); };
            control.Enter += delegate(object s, EventArgs e) { properties.RaiseEnter(this, e); };
            control.Leave += delegate(object s, EventArgs e) { properties.RaiseLeave(this, e); };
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

        public bool IsModified { get; set; }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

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
            if (EditValueChanging != null)
            {
                ChangingEventArgs ce = new ChangingEventArgs(old, value);
                EditValueChanging(this, ce);
                if (ce.Cancel)
                {
                    ShowEditValue();
                    return;
                }
                value = ce.NewValue;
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
            IsModified = true;
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            if (Modified != null) Modified(this, EventArgs.Empty);
            properties.RaiseModified(this, EventArgs.Empty);
        }

        public virtual bool DoValidate()
        {
            return true;
        }

        public virtual void Reset()
        {
            EditValue = null;
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }
    }
}
