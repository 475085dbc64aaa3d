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
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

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
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get { return appearance; } }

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
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            appearance = new AppearanceObject();
            appearance.Changed += delegate { ApplyAppearance(); };
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public AppearanceObject Appearance { get { return appearance; } }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        private void ApplyAppearance()
        {
            appearance.ApplyTo(this);
            switch (appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: TextAlign = ContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: TextAlign = ContentAlignment.MiddleRight; break;
                case HorzAlignment.Near: TextAlign = ContentAlignment.MiddleLeft; break;
            }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        private readonly AppearanceObject appearance;
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public GroupControl()
        {
            appearance = AppearanceBinder.Bind(this);
            appearanceCaption.Changed += delegate { if (appearanceCaption.Options.UseFont) Font = appearanceCaption.Font; };
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public bool ShowCaption { get; set; }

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
        public bool ShowCaption { get; set; }
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    /// <summary>Two panels and a splitter; SplitterPosition is the first panel's width (height when not Horizontal).</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        private readonly Splitter splitter = new Splitter();
        private readonly AppearanceObject appearance;
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private bool horizontal = true;
        private int splitterPosition = 100;

        public SplitContainerControl()
        {
            appearance = AppearanceBinder.Bind(this);
            panel2.Dock = DockStyle.Fill;
            splitter.Width = 5;
            Controls.Add(panel2);
            Controls.Add(splitter);
            Controls.Add(panel1);
            splitter.SplitterMoved += delegate { splitterPosition = horizontal ? panel1.Width : panel1.Height; };
            Layout1();
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public SplitFixedPanel FixedPanel { get; set; }

        public bool Horizontal
        {
            get { return horizontal; }
            set
            {
                horizontal = value;
                Layout1();
            }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                splitterPosition = value;
                Layout1();
            }
        }

        public bool IsSplitterFixed
        {
            get { return !splitter.Enabled; }
            set { splitter.Enabled = !value; }
        }

        private void Layout1()
        {
            panel1.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
            splitter.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
            if (horizontal) panel1.Width = splitterPosition;
            else panel1.Height = splitterPosition;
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
        public event EventHandler CheckStateChanged;

        public CheckEdit()
        {
            box.AutoSize = false;
            box.CheckedChanged += Box_CheckedChanged;
            box.CheckStateChanged += delegate { if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty); };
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

        public CheckState CheckState
        {
            get { return box.CheckState; }
            set { box.CheckState = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
            }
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
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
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
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            UpdateDisplay();
        }

        public int Position
        {
            get { return bar.Value; }
            set { EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            int v;
            object o = EditValue;
            if (o == null || !int.TryParse(Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture).Split('.')[0], out v)) v = bar.Minimum;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }

        public void Increment(int value)
        {
            Position = bar.Value + value;
        }

        public void PerformStep()
        {
            Increment(Math.Max(1, Properties.Step));
        }
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
    }
}
