// Stand-in for DevExpress (DevExpress.XtraBars.Localization and .Customization), over System.Windows.Forms: not the real library.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Localization
{
    /// <summary>
    /// Imitates the bar localizer and customization panel. GetLocalizedString returns the enum
    /// member's name, or an empty string for None, rather than readable captions.
    /// CustomizationControl only lays its controls out in stacked columns on three tab pages, 4
    /// pixels apart, and wires no handlers, so its buttons, lists and options do nothing.
    /// </summary>
    public enum BarString
    {
        None, AddOrRemove, ResetBar, ResetBarCaption, ResetButton, CustomizeButton, ToolBarMenu, ToolbarNameCaption, NewToolbarCaption,
        NewToolbarCustomNameFormat, RenameToolbarCaption, CustomizeWindowCaption, MenuAnimationSystem, MenuAnimationNone, MenuAnimationSlide,
        MenuAnimationFade, MenuAnimationUnfold, MenuAnimationRandom
    }

    /// <summary>Texts the bars show; a subclass set as Active replaces them.</summary>
    public class BarLocalizer
    {
        private static BarLocalizer active = new BarLocalizer();

        public static BarLocalizer Active
        {
            get { return active; }
            set { active = value ?? new BarLocalizer(); }
        }

        public virtual string GetLocalizedString(BarString id)
        {
            return id == BarString.None ? string.Empty : id.ToString();
        }
    }
}

namespace DevExpress.XtraBars.Customization
{
    /// <summary>A list of the customization panel (commands, categories, toolbars).</summary>
    public class CustomizationListBox : ListBox, ISupportInitialize
    {
        public CustomizationListBox()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }

        public AppearanceObject Appearance { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The bar customization panel: toolbars, commands and options pages.</summary>
    public class CustomizationControl : XtraUserControl
    {
        protected SimpleButton btClose = new SimpleButton(), btDeleteBar = new SimpleButton(), btNBDlgCancel = new SimpleButton(),
            btNBDlgOk = new SimpleButton(), btNewBar = new SimpleButton(), btOptions_Reset = new SimpleButton(),
            btRenameBar = new SimpleButton(), btResetBar = new SimpleButton();
        protected CheckEdit cbOptionsShowFullMenus = new CheckEdit(), cbOptions_ShowShortcutInTips = new CheckEdit(),
            cbOptions_largeIcons = new CheckEdit(), cbOptions_showFullMenusAfterDelay = new CheckEdit(), cbOptions_showTips = new CheckEdit();
        protected ComboBoxEdit cbOptions_MenuAnimation = new ComboBoxEdit();
        protected CustomizationListBox lbCategories = new CustomizationListBox(), lbCommands = new CustomizationListBox(), toolBarsList = new CustomizationListBox();
        protected LabelControl lbCategoriesCaption = new LabelControl(), lbCommandsCaption = new LabelControl(), lbDescCaption = new LabelControl(),
            lbNBDlgCaption = new LabelControl(), lbOptions_MenuAnimation = new LabelControl(), lbOptions_Other = new LabelControl(),
            lbOptions_PCaption = new LabelControl(), lbToolbarCaption = new LabelControl();
        protected PanelControl pnlNBDlg = new PanelControl();
        protected XtraTabControl tabControl = new XtraTabControl();
        protected TextEdit tbNBDlgName = new TextEdit();
        protected XtraTabPage tpCommands = new XtraTabPage(), tpOptions = new XtraTabPage(), tpToolbars = new XtraTabPage();

        public CustomizationControl()
        {
            tabControl.Dock = DockStyle.Fill;
            tabControl.TabPages.Add(tpToolbars);
            tabControl.TabPages.Add(tpCommands);
            tabControl.TabPages.Add(tpOptions);
            Stack(tpToolbars, lbToolbarCaption, toolBarsList, btNewBar, btRenameBar, btDeleteBar, btResetBar, pnlNBDlg);
            Stack(pnlNBDlg, lbNBDlgCaption, tbNBDlgName, btNBDlgOk, btNBDlgCancel);
            Stack(tpCommands, lbCategoriesCaption, lbCategories, lbCommandsCaption, lbCommands, lbDescCaption);
            Stack(tpOptions, lbOptions_PCaption, cbOptionsShowFullMenus, cbOptions_showFullMenusAfterDelay, btOptions_Reset, lbOptions_Other,
                cbOptions_largeIcons, cbOptions_showTips, cbOptions_ShowShortcutInTips, lbOptions_MenuAnimation, cbOptions_MenuAnimation);
            btClose.Dock = DockStyle.Bottom;
            Controls.Add(tabControl);
            Controls.Add(btClose);
            Size = new Size(370, 310);
        }

        private static void Stack(Control parent, params Control[] children)
        {
            int y = 4;
            foreach (Control c in children)
            {
                c.Location = new Point(4, y);
                parent.Controls.Add(c);
                y += c.Height + 4;
            }
        }
    }
}
