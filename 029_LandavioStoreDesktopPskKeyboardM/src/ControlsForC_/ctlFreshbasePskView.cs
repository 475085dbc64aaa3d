/*
 * Lays out one keyboard page type in three columns: the category and group lists, the key grid of
 * ctlFreshbasePskChild1, and a tab control with PLU and other keys above a Send button. The
 * constructor wires the panes together. Deleting or renaming a group is passed on to the key grid
 * and the category list, and a group click on a key opens that group for editing. Any change the
 * key grid reports is saved through SaveKeys. InitPresetkey must be called before use, because it
 * creates the PLU pane and hands the keyboard to the other panes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    /// <summary>
    /// One page type of a fresh-base keyboard: its category pages and group pages on the left, the
    /// keys of the chosen page in the middle, PLUs and function keys to drop on them on the right.
    /// Keys are saved to their page whenever the grid reports a change.
    /// </summary>
    public class ctlFreshbasePskView : XtraUserControl
    {
        /// <summary>
        /// The keyboard shown here; Send transmits the whole of it through PskHelper.
        /// </summary>
        public PskKeyboard m_PskKeyboard;
        private PskKeyTypeEnum m_PskKeyTypeEnum = PskKeyTypeEnum.Normal;
        private string m_pageType = "";
        public ctlFreshbasePskChild ctlFreshbasePskChild1;
        private ctlBaseCategory ctlBaseCategory1;
        private ctlBaseGroup ctlBaseGroup1;
        private ctlBasePlu ctlBasePlu1;
        private ctlBaseOthers ctlBaseOthers1;
        private XtraTabControl xtraTabControl1;
        public MyButton btnSend;

        public ctlFreshbasePskView()
        {
            InitializeComponent();
            btnSend.Text = CommonText.GetCommonText(TextType.Send);
            ctlBaseCategory1.PageChagedEvent += ctlBaseCategory1_PageChagedEvent;
            ctlBaseGroup1.DeleteGroupEvent += lst => ctlFreshbasePskChild1.ctlPskKeySet1.ClearGroup(lst);
            ctlBaseGroup1.EditGroupEvent += (oldGroup, page) =>
            {
                ctlFreshbasePskChild1.ctlPskKeySet1.ChangeGroup(oldGroup, page);
                ctlBaseCategory1.ChangeGroup(oldGroup, page);
            };
            ctlFreshbasePskChild1.ctlPskKeySet1.GroupEditvent += (groupName, mode) => ctlBaseGroup1.EditByName(groupName);
            ctlFreshbasePskChild1.ctlPskKeySet1.SaveDataEvent += (s, e) => SaveKeys();
            btnSend.Click += (s, e) => PskHelper.SendDatas(m_PskKeyboard);
        }

        public void InitPresetkey(PskKeyboard data, PskKeyTypeEnum type, string pageType)
        {
            m_PskKeyboard = data;
            m_PskKeyTypeEnum = type;
            m_pageType = pageType;
            // The PLU pane needs the page type, so it exists only after this call. Init then links
            // it to the key grid.
            ctlBasePlu1 = new ctlBasePlu(pageType) { Dock = DockStyle.Fill };
            ctlBasePlu1.Init(ctlFreshbasePskChild1);
            xtraTabControl1.TabPages[0].Controls.Add(ctlBasePlu1);
            ctlBaseOthers1.Init(type, data.KeyboardType.Id);
            ctlBaseCategory1.InitPresetkey(data, type, pageType);
            ctlBaseGroup1.InitPresetkey(data, type, pageType);
        }

        void ctlBaseCategory1_PageChagedEvent(int index, PskPage page, bool isNeedSave)
        {
            string errorText = "";
            if (index == -999)
            {
                // The category order changed: each page is stored with its new PageNo.
                foreach (PskPage pskPage in ctlBaseCategory1.GetValue())
                {
                    MyModule.Instance.InsertOrUpdatePskPage(pskPage, out errorText);
                }
                return;
            }
            // Any other negative index reaches the key grid as 0.
            ctlFreshbasePskChild1.ctlPskKeySet1.InitPresetkey(page, index < 0 ? 0 : index, m_PskKeyTypeEnum);
        }

        /// <summary>
        /// Writes the grid into its page, then updates the stored keys and creates the new ones.
        /// </summary>
        private void SaveKeys()
        {
            ctlPskKeySet keySet = ctlFreshbasePskChild1.ctlPskKeySet1;
            // Copies the grid into currentPage first. Without this step, the keys saved below
            // would be the ones from before the edit.
            keySet.SaveCurrentPskKew();
            PskPage page = keySet.currentPage;
            if (page == null || page.PskKeys == null)
            {
                return;
            }
            string errorText = "";
            // A key with no Id is new. For example, with five keys of which two lack an Id, three
            // are updated and two are inserted.
            List<PskKey> newKeys = page.PskKeys.Where(p => string.IsNullOrEmpty(p.Id)).ToList();
            MyModule.Instance.UpdatePskKeys(page.PskKeys.Where(p => !string.IsNullOrEmpty(p.Id)).ToList(), out errorText);
            // Inserts run only when the update reported no error, so a failed update leaves the
            // new keys on the page unsaved.
            if (string.IsNullOrEmpty(errorText) && newKeys.Count > 0)
            {
                // InsertPskKeys adds each created key back to the page with its new id.
                foreach (PskKey psk in newKeys)
                {
                    page.PskKeys.Remove(psk);
                }
                MyModule.Instance.InsertPskKeys(page, newKeys, out errorText);
            }
            // Only the last error text is shown: from the insert if it ran, otherwise from the
            // update.
            if (!string.IsNullOrEmpty(errorText))
            {
                XtraMessageBox.Show(errorText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void InitializeComponent()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            TableLayoutPanel left = new TableLayoutPanel();
            ctlFreshbasePskChild1 = new ctlFreshbasePskChild();
            ctlBaseCategory1 = new ctlBaseCategory();
            ctlBaseGroup1 = new ctlBaseGroup();
            ctlBaseOthers1 = new ctlBaseOthers();
            xtraTabControl1 = new XtraTabControl();
            btnSend = new MyButton();
            SuspendLayout();
            left.ColumnCount = 1;
            left.RowCount = 2;
            left.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            left.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            left.Dock = DockStyle.Fill;
            left.Controls.Add(ctlBaseCategory1, 0, 0);
            left.Controls.Add(ctlBaseGroup1, 0, 1);
            ctlBaseCategory1.Dock = DockStyle.Fill;
            ctlBaseGroup1.Dock = DockStyle.Fill;
            XtraTabPage pagePlu = new XtraTabPage() { Name = "pagePlu", Text = LanguageTranslate.GetText("ui_presetkey_plu") };
            XtraTabPage pageOthers = new XtraTabPage() { Name = "pageOthers", Text = LanguageTranslate.GetText("ui_presetkey_others") };
            pageOthers.Controls.Add(ctlBaseOthers1);
            ctlBaseOthers1.Dock = DockStyle.Fill;
            xtraTabControl1.TabPages.Add(pagePlu);
            xtraTabControl1.TabPages.Add(pageOthers);
            xtraTabControl1.Dock = DockStyle.Fill;
            table.ColumnCount = 3;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 320F));
            table.RowCount = 2;
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            table.Dock = DockStyle.Fill;
            table.Controls.Add(left, 0, 0);
            table.Controls.Add(ctlFreshbasePskChild1, 1, 0);
            table.Controls.Add(xtraTabControl1, 2, 0);
            table.Controls.Add(btnSend, 2, 1);
            ctlFreshbasePskChild1.Dock = DockStyle.Fill;
            btnSend.Dock = DockStyle.Right;
            Controls.Add(table);
            Name = "ctlFreshbasePskView";
            Size = new System.Drawing.Size(1000, 600);
            ResumeLayout(false);
        }
    }
}
