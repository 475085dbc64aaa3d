/*
 * Lays out the key region of the FBP view: a search label in an auto-height row above the key set,
 * and a popup menu held by barManager1. The three display items call Display1, which stores the
 * mode, ticks the matching item and repaints the key set. InitMenu decides from the key type
 * whether Back appears in the menu.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    /// <summary>
    /// The key region of the FBP view: the keys of the chosen page (ctlFbpPskKeySet1), the PLU
    /// search line typed on the keyboard (lblSearch) and the key menu, framed in blue while the
    /// region has the focus.
    /// </summary>
    public class ctlFbpBasePskKey : XtraUserControl
    {
        public bool m_isFocus = false;
        public TableLayoutPanel tableLayoutPanel1;
        public ctlFbpPskKeySet ctlFbpPskKeySet1;
        /// <summary>
        /// Its text ends with " :", the separator at which SeachPlu in ctlFbpPskKeySet cuts the
        /// text to find the typed term.
        /// </summary>
        public LabelControl lblSearch;
        public BarManager barManager1;
        public PopupMenu popupMenu1;
        private BarCheckItem bbiName;
        private BarCheckItem bbiNum;
        private BarCheckItem bbiNameAndNum;
        private BarButtonItem bbiBack;
        private BarButtonItem bbiEdit;
        private BarButtonItem bbiDelete;

        public ctlFbpBasePskKey()
        {
            InitializeComponent();
            lblSearch.Text = LanguageTranslate.GetText("ui_presetkey_search_plu") + " :";
            // Hidden at start; row 0 is auto-sized, so while the label is hidden the key set takes
            // almost all the height.
            lblSearch.Visible = false;
            bbiName.Caption = LanguageTranslate.GetText("ui_presetkey_only_name");
            bbiNum.Caption = LanguageTranslate.GetText("ui_presetkey_only_no");
            bbiNameAndNum.Caption = LanguageTranslate.GetText("ui_presetkey_name_and_no");
            bbiBack.Caption = LanguageTranslate.GetText("ui_common_back");
            bbiEdit.Caption = CommonText.GetCommonText(TextType.Edit);
            bbiDelete.Caption = CommonText.GetCommonText(TextType.Delete);
            bbiName.ItemClick += (s, e) => Display1((int)Foundation.Util.KeyType.ONLY_NAME);
            bbiNum.ItemClick += (s, e) => Display1((int)Foundation.Util.KeyType.ONLY_ID);
            bbiNameAndNum.ItemClick += (s, e) => Display1((int)Foundation.Util.KeyType.BOTH);
            tableLayoutPanel1.Paint += tableLayoutPanel1_Paint;
        }

        /// <summary>
        /// Shows the keys by name (0), number (1) or both (2).
        /// </summary>
        public void Display1(int keyContent)
        {
            // ShowMode is set on ctlPresetkeyLoad, not on this control, so every reader of it
            // there sees the change; the Refresh below makes the tiles redraw with it.
            ctlPresetkeyLoad.ShowMode = keyContent;
            // One item is ticked when the mode equals one of the three KeyType values; any other
            // value leaves all three unticked.
            bbiName.Checked = keyContent == (int)Foundation.Util.KeyType.ONLY_NAME;
            bbiNum.Checked = keyContent == (int)Foundation.Util.KeyType.ONLY_ID;
            bbiNameAndNum.Checked = keyContent == (int)Foundation.Util.KeyType.BOTH;
            ctlFbpPskKeySet1.Refresh();
        }

        /// <summary>
        /// Back is offered only where group keys lead to group pages.
        /// </summary>
        public void InitMenu(PskKeyTypeEnum type)
        {
            // For other types Back is hidden entirely (Never), not just disabled.
            bbiBack.Visibility = type == PskKeyTypeEnum.Group || type == PskKeyTypeEnum.GroupKey
                ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            if (m_isFocus)
            {
                e.Graphics.DrawRectangle(new Pen(Color.Blue, 2), 1, 1, tableLayoutPanel1.Width - 2, tableLayoutPanel1.Height - 2);
            }
        }

        /// <summary>
        /// The true flag on the Back and Edit links starts a new group, so the menu shows a
        /// separator before Back and another before Edit.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ctlFbpPskKeySet1 = new ctlFbpPskKeySet();
            this.lblSearch = new LabelControl();
            this.barManager1 = new BarManager();
            this.popupMenu1 = new PopupMenu();
            this.bbiName = new BarCheckItem() { Name = "bbiName" };
            this.bbiNum = new BarCheckItem() { Name = "bbiNum" };
            this.bbiNameAndNum = new BarCheckItem() { Name = "bbiNameAndNum" };
            this.bbiBack = new BarButtonItem() { Name = "bbiBack" };
            this.bbiEdit = new BarButtonItem() { Name = "bbiEdit" };
            this.bbiDelete = new BarButtonItem() { Name = "bbiDelete" };
            this.SuspendLayout();
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.bbiName, this.bbiNum, this.bbiNameAndNum, this.bbiBack, this.bbiEdit, this.bbiDelete });
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiName), new LinkPersistInfo(this.bbiNum), new LinkPersistInfo(this.bbiNameAndNum),
            new LinkPersistInfo(this.bbiBack, true), new LinkPersistInfo(this.bbiEdit, true), new LinkPersistInfo(this.bbiDelete)});
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Padding = new Padding(3);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlFbpPskKeySet1, 0, 1);
            this.ctlFbpPskKeySet1.Dock = DockStyle.Fill;
            this.lblSearch.ForeColor = Color.Blue;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlFbpBasePskKey";
            this.Size = new Size(800, 600);
            this.ResumeLayout(false);
        }
    }
}
