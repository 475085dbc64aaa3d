/*
 * Hosts a key grid and the right-click menu it shows, with items for the caption mode, automatic
 * input, edit and delete. Every item's click is routed to one handler here, which acts on the
 * three caption modes, edit and delete. The caption mode is ctlPskKeySet.ShowMode, read through
 * the type and so shared by every key grid. The check marks are therefore synced from it on
 * construction and after each change.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    /// <summary>
    /// The key grid of one fresh-base page (ctlPskKeySet1) with its right-click menu. ctlBasePlu
    /// routes every item of barManager1 to its own handler as well.
    /// </summary>
    public class ctlFreshbasePskChild : XtraUserControl
    {
        public ctlPskKeySet ctlPskKeySet1;
        public BarManager barManager1;
        public PopupMenu popupMenu1;
        private BarCheckItem bbiName;
        private BarCheckItem bbiNum;
        private BarCheckItem bbiNameAndNum;
        private BarButtonItem bbiAutoOneLayer;
        private BarButtonItem bbiEdit;
        private BarButtonItem bbiDelete;

        public ctlFreshbasePskChild()
        {
            InitializeComponent();
            bbiName.Caption = LanguageTranslate.GetText("ui_presetkey_only_name");
            bbiNum.Caption = LanguageTranslate.GetText("ui_presetkey_only_no");
            bbiNameAndNum.Caption = LanguageTranslate.GetText("ui_presetkey_name_and_no");
            bbiAutoOneLayer.Caption = LanguageTranslate.GetText("ui_presetkey_auto_input");
            bbiEdit.Caption = CommonText.GetCommonText(TextType.Edit);
            bbiDelete.Caption = CommonText.GetCommonText(TextType.Delete);
            ctlPskKeySet1.SetMenu(popupMenu1);
            // Handlers are attached after InitializeComponent has filled barManager1, so all six
            // items are covered.
            foreach (BarItem item in barManager1.Items)
            {
                item.ItemClick += bbi_ItemClick;
            }
            CheckShowMode();
        }

        /// <summary>
        /// The PLU folder of the keys; the key dialogs look PLU names up in it.
        /// </summary>
        public int FolderNo
        {
            // Passes straight through to the key grid; this control keeps no copy.
            get { return ctlPskKeySet1.FolderNo; }
            set { ctlPskKeySet1.FolderNo = value; }
        }

        void bbi_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Name == "bbiName" || e.Item.Name == "bbiNum" || e.Item.Name == "bbiNameAndNum")
            {
                // 0 shows the titles, 1 the numbers, 2 both (NewCheckButton reads ShowMode).
                ctlPskKeySet.ShowMode = e.Item.Name == "bbiName" ? 0 : e.Item.Name == "bbiNum" ? 1 : 2;
                CheckShowMode();
                // ReDisplay is called so the keys reflect the new caption mode at once.
                ctlPskKeySet1.ReDisplay();
            }
            else if (e.Item.Name == "bbiEdit")
            {
                ctlPskKeySet1.EditOne();
            }
            else if (e.Item.Name == "bbiDelete")
            {
                ctlPskKeySet1.Delete();
            }
        }

        private void CheckShowMode()
        {
            // Exactly one item is checked when ShowMode is 0, 1 or 2; any other value leaves all
            // three unchecked.
            bbiName.Checked = ctlPskKeySet.ShowMode == 0;
            bbiNum.Checked = ctlPskKeySet.ShowMode == 1;
            bbiNameAndNum.Checked = ctlPskKeySet.ShowMode == 2;
        }

        /// <summary>
        /// A LinkPersistInfo created with true starts a new menu group. The menu therefore shows
        /// the three modes, then automatic input, then edit together with delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlPskKeySet1 = new ctlPskKeySet();
            this.barManager1 = new BarManager();
            this.popupMenu1 = new PopupMenu();
            this.bbiName = new BarCheckItem() { Name = "bbiName" };
            this.bbiNum = new BarCheckItem() { Name = "bbiNum" };
            this.bbiNameAndNum = new BarCheckItem() { Name = "bbiNameAndNum" };
            this.bbiAutoOneLayer = new BarButtonItem() { Name = "bbiAutoOneLayer" };
            this.bbiEdit = new BarButtonItem() { Name = "bbiEdit" };
            this.bbiDelete = new BarButtonItem() { Name = "bbiDelete" };
            this.SuspendLayout();
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.bbiName, this.bbiNum, this.bbiNameAndNum, this.bbiAutoOneLayer, this.bbiEdit, this.bbiDelete });
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiName), new LinkPersistInfo(this.bbiNum), new LinkPersistInfo(this.bbiNameAndNum),
            new LinkPersistInfo(this.bbiAutoOneLayer, true), new LinkPersistInfo(this.bbiEdit, true), new LinkPersistInfo(this.bbiDelete)});
            this.ctlPskKeySet1.Dock = DockStyle.Fill;
            this.ctlPskKeySet1.Name = "ctlPskKeySet1";
            this.Controls.Add(this.ctlPskKeySet1);
            this.Name = "ctlFreshbasePskChild";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
