/*
 * Hosts the key area and builds its context menu: a display-mode sub-menu, an auto-layout sub-menu
 * and editing commands, all registered on barManager1. Fields are public so the owning control can
 * handle item clicks and reach the key area. The constructor gives the popup menu to the key area
 * and restores the auto-layout choice from the INI entry PskSet/AutoLayer, which SetChecked writes
 * back. Display changes the static ShowMode, shared by every ctlPresetkeyLoad, but redraws only
 * this instance's keys.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    /// <summary>
    /// The key area of the preset-key editor (ctlPresetkeyLoad1) with its right-click menu. The
    /// owner routes every item of barManager1 to one handler that tells them apart by Name.
    /// </summary>
    public class ctlPresetKeyMenu : XtraUserControl
    {
        public ctlPresetkeyLoad ctlPresetkeyLoad1;
        public BarManager barManager1;
        public PopupMenu popupMenu1;
        public BarSubItem bbiDisplay;
        public BarCheckItem bbiName;
        public BarCheckItem bbiNum;
        public BarCheckItem bbiNameAndNum;
        public BarSubItem bbiAuto;
        public BarCheckItem bbiAutoLayer;
        public BarCheckItem bbiAutoRow;
        public BarCheckItem bbiPskFirst;
        public BarButtonItem bbiAutoOneLayer;
        public BarButtonItem bbiInsert;
        public BarButtonItem bbiEdit;
        public BarButtonItem bbiFormat;
        public BarButtonItem bbiBrust;
        public BarButtonItem bbiClearFormat;
        public BarButtonItem bbiLock;
        public BarButtonItem bbiUnlock;
        public BarButtonItem bbiDelete;
        public BarButtonItem bbiFitToScreen;
        public BarButtonItem bbiPrint;

        public ctlPresetKeyMenu()
        {
            InitializeComponent();
            SetLanguage();
            // Must follow InitializeComponent, which creates popupMenu1.
            ctlPresetkeyLoad1.SetMenu(popupMenu1);
            int mode = 0;
            // A missing or unparsable entry gives mode 0.
            int.TryParse(IniOperator.GetPrivateProfileString1("PskSet", "AutoLayer"), out mode);
            CheckAlign(mode);
        }

        private void SetLanguage()
        {
            bbiDisplay.Caption = LanguageTranslate.GetText("ui_presetkey_display");
            bbiName.Caption = LanguageTranslate.GetText("ui_presetkey_only_name");
            bbiNum.Caption = LanguageTranslate.GetText("ui_presetkey_only_no");
            bbiNameAndNum.Caption = LanguageTranslate.GetText("ui_presetkey_name_and_no");
            bbiAuto.Caption = LanguageTranslate.GetText("ui_presetkey_auto_layout");
            bbiAutoLayer.Caption = LanguageTranslate.GetText("ui_presetkey_auto_layer");
            bbiAutoRow.Caption = LanguageTranslate.GetText("ui_presetkey_auto_row");
            bbiPskFirst.Caption = LanguageTranslate.GetText("ui_presetkey_auto_psk_first");
            bbiAutoOneLayer.Caption = LanguageTranslate.GetText("ui_presetkey_auto_input");
            bbiInsert.Caption = LanguageTranslate.GetText("ui_presetkey_insert");
            bbiEdit.Caption = CommonText.GetCommonText(TextType.Edit);
            bbiFormat.Caption = LanguageTranslate.GetText("ui_presetkey_style_set");
            bbiBrust.Caption = LanguageTranslate.GetText("ui_presetkey_format_brush");
            bbiClearFormat.Caption = LanguageTranslate.GetText("ui_presetkey_clear_format");
            bbiLock.Caption = LanguageTranslate.GetText("ui_presetkey_lock");
            bbiUnlock.Caption = LanguageTranslate.GetText("ui_presetkey_unlock");
            bbiDelete.Caption = CommonText.GetCommonText(TextType.Delete);
            bbiFitToScreen.Caption = LanguageTranslate.GetText("ui_presetkey_fit_to_screen");
            bbiFitToScreen.Glyph = IconHelper.GetImage("psk_fit_screen.png");
            bbiPrint.Caption = LanguageTranslate.GetText("ui_common_print");
        }

        /// <summary>
        /// Shows the keys by name (0), number (1) or both (2); the mode is stored on the keyboard
        /// as KeyContent when the keys are next saved.
        /// </summary>
        public void Display(int mode)
        {
            // Check marks are set even when the mode is unchanged, so they always match the mode
            // passed.
            bbiName.Checked = mode == (int)Foundation.Util.KeyType.ONLY_NAME;
            bbiNum.Checked = mode == (int)Foundation.Util.KeyType.ONLY_ID;
            bbiNameAndNum.Checked = mode == (int)Foundation.Util.KeyType.BOTH;
            // Skips the redraw when the mode is already active.
            if (ctlPresetkeyLoad.ShowMode == mode)
            {
                return;
            }
            // ShowMode is static, so other key areas take the new mode on their next redraw.
            ctlPresetkeyLoad.ShowMode = mode;
            ctlPresetkeyLoad1.ReDisplay();
        }

        /// <summary>
        /// Chooses the auto layout order (AlignMode) that AutoInPut reads from PskSet/AutoLayer.
        /// </summary>
        public void SetChecked(int mode)
        {
            // Written before the checks update so the stored value and the menu agree; the next
            // constructor reads it back.
            IniOperator.WritePrivateProfileString1("PskSet", "AutoLayer", mode.ToString());
            CheckAlign(mode);
        }

        private void CheckAlign(int mode)
        {
            // bbiAutoLayer matches AlignMode.Auto, bbiAutoRow AlignMode.Psk and bbiPskFirst
            // AlignMode.Row; a mode matching none leaves all three unchecked.
            bbiAutoLayer.Checked = mode == (int)AlignMode.Auto;
            bbiAutoRow.Checked = mode == (int)AlignMode.Psk;
            bbiPskFirst.Checked = mode == (int)AlignMode.Row;
        }

        /// <summary>
        /// Passing true to LinkPersistInfo starts a new group, drawing separators before Edit,
        /// Lock, Delete and Fit to screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlPresetkeyLoad1 = new ctlPresetkeyLoad();
            this.barManager1 = new BarManager();
            this.popupMenu1 = new PopupMenu();
            this.bbiDisplay = new BarSubItem() { Name = "bbiDisplay" };
            this.bbiName = new BarCheckItem() { Name = "bbiName" };
            this.bbiNum = new BarCheckItem() { Name = "bbiNum" };
            this.bbiNameAndNum = new BarCheckItem() { Name = "bbiNameAndNum" };
            this.bbiAuto = new BarSubItem() { Name = "bbiAuto" };
            this.bbiAutoLayer = new BarCheckItem() { Name = "bbiAutoLayer" };
            this.bbiAutoRow = new BarCheckItem() { Name = "bbiAutoRow" };
            this.bbiPskFirst = new BarCheckItem() { Name = "bbiPskFirst" };
            this.bbiAutoOneLayer = new BarButtonItem() { Name = "bbiAutoOneLayer" };
            this.bbiInsert = new BarButtonItem() { Name = "bbiInsert" };
            this.bbiEdit = new BarButtonItem() { Name = "bbiEdit" };
            this.bbiFormat = new BarButtonItem() { Name = "bbiFormat" };
            this.bbiBrust = new BarButtonItem() { Name = "bbiBrust" };
            this.bbiClearFormat = new BarButtonItem() { Name = "bbiClearFormat" };
            this.bbiLock = new BarButtonItem() { Name = "bbiLock" };
            this.bbiUnlock = new BarButtonItem() { Name = "bbiUnlock" };
            this.bbiDelete = new BarButtonItem() { Name = "bbiDelete" };
            this.bbiFitToScreen = new BarButtonItem() { Name = "bbiFitToScreen" };
            this.bbiPrint = new BarButtonItem() { Name = "bbiPrint" };
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.bbiDisplay, this.bbiName, this.bbiNum, this.bbiNameAndNum, this.bbiAuto, this.bbiAutoLayer,
            this.bbiAutoRow, this.bbiPskFirst, this.bbiAutoOneLayer, this.bbiInsert, this.bbiEdit, this.bbiFormat,
            this.bbiBrust, this.bbiClearFormat, this.bbiLock, this.bbiUnlock, this.bbiDelete, this.bbiFitToScreen,
            this.bbiPrint});
            this.bbiDisplay.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiName), new LinkPersistInfo(this.bbiNum), new LinkPersistInfo(this.bbiNameAndNum)});
            this.bbiAuto.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiAutoLayer), new LinkPersistInfo(this.bbiAutoRow), new LinkPersistInfo(this.bbiPskFirst)});
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiDisplay), new LinkPersistInfo(this.bbiAuto), new LinkPersistInfo(this.bbiAutoOneLayer),
            new LinkPersistInfo(this.bbiInsert), new LinkPersistInfo(this.bbiEdit, true), new LinkPersistInfo(this.bbiFormat),
            new LinkPersistInfo(this.bbiBrust), new LinkPersistInfo(this.bbiClearFormat), new LinkPersistInfo(this.bbiLock, true),
            new LinkPersistInfo(this.bbiUnlock), new LinkPersistInfo(this.bbiDelete, true), new LinkPersistInfo(this.bbiFitToScreen, true),
            new LinkPersistInfo(this.bbiPrint)});
            // 
            // ctlPresetkeyLoad1
            // 
            this.ctlPresetkeyLoad1.Dock = DockStyle.Fill;
            this.ctlPresetkeyLoad1.Name = "ctlPresetkeyLoad1";
            // 
            // ctlPresetKeyMenu
            // 
            this.Controls.Add(this.ctlPresetkeyLoad1);
            this.Name = "ctlPresetKeyMenu";
            this.Size = new System.Drawing.Size(541, 456);
            this.ResumeLayout(false);
        }
    }
}
