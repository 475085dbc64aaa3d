// Stand-in for DevExpress (DevExpress.XtraEditors.Repository: editor settings): not the real library.
// A RepositoryItem holds an editor's settings ("Properties") and the events the editor raises; the same object
// serves a stand-alone editor and in-place editors of other controls (GetDisplayText, the Raise* methods).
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
        public event EventHandler Click;
        public event EventHandler Modified;
        public event EventHandler EditValueChanged;

        public RepositoryItem()
        {
            appearance.Changed += delegate { OnPropertiesChanged(); };
        }

        public string Name { get; set; }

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

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnPropertiesChanged();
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

        internal void RaiseClick(object sender, EventArgs e)
        {
            if (Click != null) Click(sender, e);
        }

        internal void RaiseModified(object sender, EventArgs e)
        {
            if (Modified != null) Modified(sender, e);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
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
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool acceptsTab;
        private ScrollBars scrollBars = ScrollBars.Vertical;
        private bool wordWrap = true;

        public bool AcceptsTab { get { return acceptsTab; } set { acceptsTab = value; OnPropertiesChanged(); } }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle = TextEditStyles.Standard;

        public RepositoryItemButtonEdit()
        {
            buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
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

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemComboBox()
        {
            items.Changed += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get { return items; } }
        public bool AutoComplete { get { return autoComplete; } set { autoComplete = value; OnPropertiesChanged(); } }
        public bool CaseSensitiveSearch { get { return caseSensitiveSearch; } set { caseSensitiveSearch = value; } }

        internal void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(sender, e);
        }
    }

    /// <summary>
    /// This stub derives RepositoryItemCheckedComboBoxEdit straight from RepositoryItemPopupBase.
    /// In DevExpress it derives from RepositoryItemPopupContainerEdit, so PopupContainerEdit
    /// settings such as PopupControl are missing here.
    /// </summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private bool selectAllItemVisible = true;

        public RepositoryItemCheckedComboBoxEdit()
        {
            items.Changed += delegate { OnPropertiesChanged(); };
        }

        public CheckedListBoxItemCollection Items { get { return items; } }
        public bool SelectAllItemVisible { get { return selectAllItemVisible; } set { selectAllItemVisible = value; } }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        private PopupContainerControl popupControl;

        public PopupContainerControl PopupControl { get { return popupControl; } set { popupControl = value; OnPropertiesChanged(); } }
    }

    /// <summary>Settings of the time part of a date editor's calendar.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// This stub bases the time editor's settings on RepositoryItemButtonEdit. DevExpress bases
        /// RepositoryItemTimeEdit on RepositoryItemBaseSpinEdit, so the real class's spin-editor
        /// settings are absent here.
        /// </summary>
        public RepositoryItemTimeEdit()
        {
            CloseUpKey = KeyShortcut.Empty;
        }

        public KeyShortcut CloseUpKey { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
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
        public override string GetDisplayText(object editValue)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// DevExpress derives RepositoryItemProgressBar from RepositoryItemBaseProgressBar. This stub
    /// derives it directly from RepositoryItem and keeps only ShowTitle, a plain property that
    /// raises no settings-changed notification.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
    }
}
