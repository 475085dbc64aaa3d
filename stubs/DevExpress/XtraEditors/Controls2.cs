// Stand-in for DevExpress (DevExpress.XtraEditors controls), built on System.Windows.Forms: not the real library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Applies an AppearanceObject to a control now and whenever it changes.</summary>
    internal static class AppearanceBinder
    {
        public static AppearanceObject Bind(Control control)
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += delegate { a.ApplyTo(control); };
            return a;
        }
    }

    public class XtraUserControl : UserControl
    {
        private readonly AppearanceObject appearance;
        /// <summary>
        /// LookAndFeel is only stored here. No code in this stub reads it, so skin and style
        /// settings change nothing on screen, whereas DevExpress controls paint according to their
        /// LookAndFeel.
        /// </summary>
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public XtraUserControl()
        {
            appearance = AppearanceBinder.Bind(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    public class XtraForm : Form
    {
        private readonly AppearanceObject appearance;
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public XtraForm()
        {
            appearance = AppearanceBinder.Bind(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        /// <summary>The background image (kept apart from skins in the real library).</summary>
        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }
    }

    /// <summary>
    /// Each overload passes its arguments straight to the standard WinForms MessageBox. The result
    /// is the system dialog, not the skinned dialog that DevExpress shows.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        private readonly AppearanceObject appearance;
        private BorderStyles buttonStyle = BorderStyles.Default;
        private ImageLocation imageLocation = ImageLocation.Default;

        public SimpleButton()
        {
            appearance = AppearanceBinder.Bind(this);
            // A button paints its own face and text colours, not the parent's (Appearance may set others).
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlText;
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get { return appearance; } }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RemakeHandleWithParent();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            RemakeHandleWithParent();
        }

        /// <summary>
        /// Mono: a handle made before its parent's (e.g. to measure the text) stays off the parent's window once
        /// hidden; it is made again when the parent's window is made.
        /// </summary>
        private void RemakeHandleWithParent()
        {
            Control parent = Parent;
            if (remakeWithParent || !IsHandleCreated || parent == null || parent.IsHandleCreated) return;
            remakeWithParent = true;
            EventHandler remake = null;
            remake = delegate
            {
                parent.HandleCreated -= remake;
                remakeWithParent = false;
                if (IsHandleCreated && Parent == parent) RecreateHandle();
            };
            parent.HandleCreated += remake;
        }

        private bool remakeWithParent;

        public new virtual Image Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value;
                ApplyImageLocation();
            }
        }

        public BorderStyles ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                if (value == BorderStyles.NoBorder)
                {
                    FlatStyle = FlatStyle.Flat;
                    FlatAppearance.BorderSize = 0;
                }
                else if (value == BorderStyles.Simple || value == BorderStyles.Flat || value == BorderStyles.UltraFlat)
                {
                    FlatStyle = FlatStyle.Flat;
                    FlatAppearance.BorderSize = 1;
                }
                else
                {
                    FlatStyle = FlatStyle.Standard;
                }
            }
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                ApplyImageLocation();
            }
        }

        private void ApplyImageLocation()
        {
            switch (imageLocation)
            {
                case ImageLocation.MiddleCenter:
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = TextImageRelation.Overlay;
                    break;
                case ImageLocation.TopCenter:
                    ImageAlign = ContentAlignment.TopCenter;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                case ImageLocation.MiddleRight:
                    ImageAlign = ContentAlignment.MiddleRight;
                    TextImageRelation = TextImageRelation.TextBeforeImage;
                    break;
                // Every other location, TopLeft or BottomCenter for example, falls back to a
                // middle-left image here. DevExpress places the image at the named spot.
                default:
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = base.Image != null ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
                    break;
            }
        }
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance;

        public LabelControl()
        {
            appearance = AppearanceBinder.Bind(this);
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        private readonly AppearanceObject appearance;
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public GroupControl()
        {
            appearance = AppearanceBinder.Bind(this);
            // Only the caption font is used, and it is set as the whole GroupBox's Font. Child
            // controls that do not set their own font inherit it as well. In DevExpress,
            // AppearanceCaption affects only the caption, and its colours are applied too, whereas
            // they are ignored here.
            appearanceCaption.Changed += delegate { if (appearanceCaption.Options.UseFont) Font = appearanceCaption.Font; };
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject appearance;
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            appearance = AppearanceBinder.Bind(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
        private readonly AppearanceObject appearance;
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();

        public SplitGroupPanel()
        {
            appearance = AppearanceBinder.Bind(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
    }

    /// <summary>Two panels side by side and a splitter; SplitterPosition is the first panel's width.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        private readonly Splitter splitter = new Splitter();
        private readonly AppearanceObject appearance;
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private int splitterPosition = 100;

        public SplitContainerControl()
        {
            appearance = AppearanceBinder.Bind(this);
            panel2.Dock = DockStyle.Fill;
            splitter.Width = 5;
            Controls.Add(panel2);
            Controls.Add(splitter);
            Controls.Add(panel1);
            panel1.Dock = DockStyle.Left;
            panel1.Width = splitterPosition;
            splitter.Dock = DockStyle.Left;
            splitter.SplitterMoved += delegate { splitterPosition = panel1.Width; };
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                splitterPosition = value;
                panel1.Width = value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A check box editor over a CheckBox; Properties.Caption is its text.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();

        public event EventHandler CheckedChanged;

        public CheckEdit()
        {
            box.AutoSize = false;
            box.CheckedChanged += Box_CheckedChanged;
            SetInnerControl(box);
            base.EditValue = false;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            if (Properties.AutoWidth && IsHandleCreated) Width = box.PreferredSize.Width;
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        [Bindable(true)]
        public bool Checked
        {
            get { return box.Checked; }
            set { box.Checked = value; }
        }

        protected override void UpdateDisplay()
        {
            box.Checked = Properties.IsChecked(EditValue);
        }

        private void Box_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsUpdatingDisplay)
                SetEditValue(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, false);
            Properties.RaiseCheckedChanged(this, e);
            if (CheckedChanged != null) CheckedChanged(this, e);
        }

        protected override Size DefaultSize
        {
            get { return new Size(75, 19); }
        }
    }

    /// <summary>An image editor over a PictureBox; EditValue is the Image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox();

        public PictureEdit()
        {
            SetInnerControl(picture);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze maps to Zoom here, so a small image is also enlarged to fit. DevExpress
                // Squeeze shows an image that fits at its own size and shrinks only larger ones.
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                // Clip, StretchHorizontal and StretchVertical all show the image at its own size
                // here. DevExpress stretches along one axis for the two Stretch modes.
                default: picture.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            picture.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public Image Image
        {
            get { return picture.Image; }
            set { EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            object v = EditValue;
            if (v is Image) picture.Image = (Image)v;
            else if (v is byte[] && ((byte[])v).Length > 0)
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])v))
                    picture.Image = new Bitmap(Image.FromStream(ms));
            }
            else picture.Image = null;
        }
    }

    /// <summary>A progress bar; EditValue (or Position) is the current value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl()
        {
            SetInnerControl(bar);
            base.EditValue = 0;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            UpdateDisplay();
        }

        protected override void UpdateDisplay()
        {
            int v;
            object o = EditValue;
            if (o == null || !int.TryParse(Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture).Split('.')[0], out v)) v = bar.Minimum;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
    }
}
