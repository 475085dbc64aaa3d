// Stand-in for DevExpress (DevExpress.XtraEditors.Repository: editor settings): not the real library.
// A RepositoryItem holds an editor's settings ("Properties") and the events the editor raises; the same object
// serves a stand-alone editor and, through CreateEditor/GetDisplayText, in-place editors of other controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
        private readonly AppearanceObject appearanceFocused = new AppearanceObject();
        private readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private bool readOnly;
        private bool autoHeight = true;
        private bool allowFocused = true;
        private BorderStyles borderStyle = BorderStyles.Default;
        private string nullText = string.Empty;
        private int initCount;

        /// <summary>Raised when a setting changes; editors using this item follow it.</summary>
        internal event EventHandler PropertiesChanged;

        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Modified;
        public event EventHandler EditValueChanged;
        public event EventHandler Enter;
        public event EventHandler Leave;

        public RepositoryItem()
        {
            appearance.Changed += delegate { OnPropertiesChanged(); };
        }

        public string Name { get; set; }
        public object Tag { get; set; }

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get { return allowFocused; } set { allowFocused = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? string.Empty; OnPropertiesChanged(); } }

        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        public bool IsLoading { get { return initCount > 0; } }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnPropertiesChanged();
        }

        public void BeginUpdate()
        {
            BeginInit();
        }

        public void EndUpdate()
        {
            EndInit();
        }

        /// <summary>Creates an editor that shows and edits a value with these settings (in-place editing).</summary>
        internal virtual BaseEdit CreateEditor()
        {
            TextEdit edit = new TextEdit();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>The text an editor with these settings shows for a value.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            string text = displayFormat.Format(editValue);
            return string.IsNullOrEmpty(text) ? NullText : text;
        }

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        internal void RaiseKeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null) KeyPress(sender, e);
        }

        internal void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(sender, e);
        }

        internal void RaiseKeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            if (Click != null) Click(sender, e);
        }

        internal void RaiseDoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null) DoubleClick(sender, e);
        }

        internal void RaiseModified(object sender, EventArgs e)
        {
            if (Modified != null) Modified(sender, e);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        internal void RaiseEnter(object sender, EventArgs e)
        {
            if (Enter != null) Enter(sender, e);
        }

        internal void RaiseLeave(object sender, EventArgs e)
        {
            if (Leave != null) Leave(sender, e);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private CharacterCasing characterCasing = CharacterCasing.Normal;
        private readonly MaskProperties mask = new MaskProperties();

        public RepositoryItemTextEdit()
        {
            mask.Changed += delegate { OnPropertiesChanged(); };
        }

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get { return mask; } }

        public override string EditorTypeName { get { return "TextEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            TextEdit edit = new TextEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool acceptsTab;
        private bool acceptsReturn = true;
        private ScrollBars scrollBars = ScrollBars.Vertical;
        private bool wordWrap = true;

        public bool AcceptsTab { get { return acceptsTab; } set { acceptsTab = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get { return acceptsReturn; } set { acceptsReturn = value; OnPropertiesChanged(); } }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }

        public override string EditorTypeName { get { return "MemoEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            MemoEdit edit = new MemoEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle = TextEditStyles.Standard;

        public event ButtonPressedEventHandler ButtonClick;

        public RepositoryItemButtonEdit()
        {
            buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }

        public override string EditorTypeName { get { return "ButtonEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            ButtonEdit edit = new ButtonEdit();
            edit.SetProperties(this);
            return edit;
        }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        private readonly AppearanceObject appearanceDropDown = new AppearanceObject();
        private Size popupFormSize = Size.Empty;
        private bool popupSizeable = true;
        private bool closeOnOuterMouseClick = true;
        private bool showPopupCloseButton = true;

        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;

        public RepositoryItemPopupBase()
        {
            Buttons.AddDefault(new EditorButton(ButtonPredefines.Combo));
        }

        public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }
        public Size PopupFormSize { get { return popupFormSize; } set { popupFormSize = value; OnPropertiesChanged(); } }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get { return popupSizeable; } set { popupSizeable = value; OnPropertiesChanged(); } }
        public bool CloseOnOuterMouseClick { get { return closeOnOuterMouseClick; } set { closeOnOuterMouseClick = value; } }
        public bool ShowPopupCloseButton { get { return showPopupCloseButton; } set { showPopupCloseButton = value; } }

        internal void RaiseCloseUp(object sender, CloseUpEventArgs e)
        {
            if (CloseUp != null) CloseUp(sender, e);
        }

        internal void RaisePopup(object sender, EventArgs e)
        {
            if (Popup != null) Popup(sender, e);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        private bool autoComplete = true;
        private bool caseSensitiveSearch;
        private int dropDownRows = 7;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public RepositoryItemComboBox()
        {
            items.Changed += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get { return items; } }
        public bool AutoComplete { get { return autoComplete; } set { autoComplete = value; OnPropertiesChanged(); } }
        public bool CaseSensitiveSearch { get { return caseSensitiveSearch; } set { caseSensitiveSearch = value; } }
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; OnPropertiesChanged(); } }

        public override string EditorTypeName { get { return "ComboBoxEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            ComboBoxEdit edit = new ComboBoxEdit();
            edit.SetProperties(this);
            return edit;
        }

        internal void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(sender, e);
            if (SelectedValueChanged != null) SelectedValueChanged(sender, e);
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private bool selectAllItemVisible = true;
        private char separatorChar = ',';

        public RepositoryItemCheckedComboBoxEdit()
        {
            items.Changed += delegate { OnPropertiesChanged(); };
        }

        public CheckedListBoxItemCollection Items { get { return items; } }
        public bool SelectAllItemVisible { get { return selectAllItemVisible; } set { selectAllItemVisible = value; } }
        public string SelectAllItemCaption { get; set; }
        public char SeparatorChar { get { return separatorChar; } set { separatorChar = value; } }

        public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            CheckedComboBoxEdit edit = new CheckedComboBoxEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        private PopupContainerControl popupControl;

        public PopupContainerControl PopupControl { get { return popupControl; } set { popupControl = value; OnPropertiesChanged(); } }

        public override string EditorTypeName { get { return "PopupContainerEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            PopupContainerEdit edit = new PopupContainerEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of the time part of a date editor's calendar.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            CloseUpKey = KeyShortcut.Empty;
        }

        public KeyShortcut CloseUpKey { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public string EditMask { get; set; }

        public override string EditorTypeName { get { return "TimeEdit"; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit calendarTimeProperties = new RepositoryItemTimeEdit();
        private DefaultBoolean vistaDisplayMode = DefaultBoolean.Default;
        private DefaultBoolean vistaEditTime = DefaultBoolean.Default;
        private string editMask;

        public RepositoryItemDateEdit()
        {
            Mask.Changed += delegate { OnPropertiesChanged(); };
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get { return calendarTimeProperties; } }
        public DefaultBoolean VistaDisplayMode { get { return vistaDisplayMode; } set { vistaDisplayMode = value; OnPropertiesChanged(); } }
        public DefaultBoolean VistaEditTime { get { return vistaEditTime; } set { vistaEditTime = value; OnPropertiesChanged(); } }

        /// <summary>The date/time format typed values follow (same as Mask.EditMask).</summary>
        public string EditMask
        {
            get { return string.IsNullOrEmpty(editMask) ? Mask.EditMask : editMask; }
            set { editMask = value; OnPropertiesChanged(); }
        }

        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }

        public override string EditorTypeName { get { return "DateEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            DateEdit edit = new DateEdit();
            edit.SetProperties(this);
            return edit;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime)
            {
                string fmt = !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString : EditMask;
                return string.IsNullOrEmpty(fmt) ? ((DateTime)editValue).ToShortDateString() : ((DateTime)editValue).ToString(fmt);
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        private bool isFloatValue = true;

        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnPropertiesChanged(); } }
        public int Precision { get; set; }

        public override string EditorTypeName { get { return "CalcEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            CalcEdit edit = new CalcEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private string caption = string.Empty;

        public event EventHandler OpenLink;

        public RepositoryItemHyperLinkEdit()
        {
            TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>The link text shown in place of the value when set.</summary>
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnPropertiesChanged(); } }
        public Color LinkColor { get; set; }

        public override string EditorTypeName { get { return "HyperLinkEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            HyperLinkEdit edit = new HyperLinkEdit();
            edit.SetProperties(this);
            return edit;
        }

        public override string GetDisplayText(object editValue)
        {
            if (!string.IsNullOrEmpty(caption)) return caption;
            return base.GetDisplayText(editValue);
        }

        internal void RaiseOpenLink(object sender, EventArgs e)
        {
            if (OpenLink != null) OpenLink(sender, e);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;
        private bool autoWidth;
        private object valueChecked = true;
        private object valueUnchecked = false;

        public event EventHandler CheckedChanged;

        /// <summary>The check box's text.</summary>
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnPropertiesChanged(); } }
        public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; OnPropertiesChanged(); } }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; } }
        public HorzAlignment GlyphAlignment { get; set; }

        public override string EditorTypeName { get { return "CheckEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            CheckEdit edit = new CheckEdit();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>Whether a value counts as checked (true, the checked value, "1" or "true").</summary>
        internal bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (Equals(value, valueChecked)) return true;
            if (value is bool) return (bool)value;
            string s = value.ToString();
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        public override string GetDisplayText(object editValue)
        {
            return IsChecked(editValue) ? "\u2611" : "\u2610";
        }

        internal void RaiseCheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null) CheckedChanged(sender, e);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private bool showMenu = true;
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;

        public bool ShowMenu { get { return showMenu; } set { showMenu = value; } }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public HorzAlignment PictureAlignment { get; set; }

        public override string EditorTypeName { get { return "PictureEdit"; } }

        internal override BaseEdit CreateEditor()
        {
            PictureEdit edit = new PictureEdit();
            edit.SetProperties(this);
            return edit;
        }

        public override string GetDisplayText(object editValue)
        {
            return string.Empty;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private bool showTitle;
        private int minimum;
        private int maximum = 100;

        public bool ShowTitle { get { return showTitle; } set { showTitle = value; OnPropertiesChanged(); } }
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get; set; }

        public override string EditorTypeName { get { return "ProgressBarControl"; } }

        internal override BaseEdit CreateEditor()
        {
            ProgressBarControl edit = new ProgressBarControl();
            edit.SetProperties(this);
            return edit;
        }
    }
}
