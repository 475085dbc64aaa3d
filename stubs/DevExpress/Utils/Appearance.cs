// Stand-in for DevExpress (DevExpress.Utils appearance types), built on System.Drawing: not the real library.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates the appearance types: each AppearanceObject setter stores the value and sets the
    /// matching Use* option (false for a null font or Color.Empty). Option and word-wrap changes
    /// raise Changed on the AppearanceObject so owners can refresh. Font falls back to the shared
    /// DefaultFont. FormatInfo handles every FormatType other than None alike, passing the format
    /// string to IFormattable.ToString, or to string.Format when it contains a brace.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        private bool useFont, useForeColor, useBackColor, useBorderColor;
        internal event EventHandler Changed;

        public bool UseFont { get { return useFont; } set { useFont = value; OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; OnChanged(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; OnChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; OnChanged(); } }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class TextOptions
    {
        private WordWrap wordWrap;
        internal event EventHandler Changed;

        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; OnChanged(); } }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>Font and colours of one visual element; setting a value turns on its Use* option.</summary>
    public class AppearanceObject
    {
        private static Font defaultFont = SystemFonts.DefaultFont;
        private Font font;
        private Color foreColor = Color.Empty, backColor = Color.Empty, borderColor = Color.Empty;
        private LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();

        /// <summary>Raised whenever a value or option changes, so the owning control can repaint.</summary>
        public event EventHandler Changed;

        public AppearanceObject()
        {
            options.Changed += delegate { OnChanged(); };
            textOptions.Changed += delegate { OnChanged(); };
        }

        public static Font DefaultFont { get { return defaultFont; } set { defaultFont = value ?? SystemFonts.DefaultFont; } }

        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }

        public Font Font
        {
            get { return font ?? defaultFont; }
            set { font = value; options.UseFont = value != null; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; options.UseForeColor = !value.IsEmpty; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; options.UseBackColor = !value.IsEmpty; }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; options.UseBorderColor = !value.IsEmpty; }
        }

        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; OnChanged(); }
        }

        /// <summary>The font to use, or null when this appearance does not set one.</summary>
        internal Font FontOrNull { get { return options.UseFont ? font : null; } }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font;
            foreColor = source.foreColor;
            backColor = source.backColor;
            borderColor = source.borderColor;
            gradientMode = source.gradientMode;
            textOptions.WordWrap = source.textOptions.WordWrap;
            options.UseFont = source.options.UseFont;
            options.UseForeColor = source.options.UseForeColor;
            options.UseBackColor = source.options.UseBackColor;
            options.UseBorderColor = source.options.UseBorderColor;
        }

        /// <summary>Applies the values this appearance sets to a WinForms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (options.UseFont && font != null) control.Font = font;
            if (options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
        }

        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>Format of a displayed value: a .NET format string applied as FormatType says.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        internal string Format(object value)
        {
            if (value == null) return string.Empty;
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return value.ToString();
            IFormattable f = value as IFormattable;
            if (f == null) return value.ToString();
            string fmt = FormatString;
            if (fmt.Contains("{")) return string.Format(fmt, value);
            return f.ToString(fmt, null);
        }
    }

    /// <summary>A keyboard shortcut of a button or bar item.</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(System.Windows.Forms.Keys.None);

        public KeyShortcut(System.Windows.Forms.Keys key)
        {
            Key = key;
        }

        public System.Windows.Forms.Keys Key { get; private set; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }

        public PointF ToPointF()
        {
            return new PointF(X, Y);
        }
    }
}
