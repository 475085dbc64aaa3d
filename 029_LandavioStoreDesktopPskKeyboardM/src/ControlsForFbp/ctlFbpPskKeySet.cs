/*
 * Shows and edits the keys of one page of an FBP keyboard. InitPresetkey stores the keyboard and
 * page and calls Display, which rebuilds the tiles. The mouse handlers keep the selection in
 * m_lstSelected, and the public Back, EditOne, Delete and SeachPlu act on that selection and on
 * the shown page. Double-clicking a group key pushes the current page onto m_backPages and shows
 * the group's page. Delete, EditOne and AddPskKeys write through MyModule.Instance and then raise
 * DataSavedEvent with the keyboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    /// <summary>
    /// The keys of one FBP page as tiles in key-number order, with a "+" tile first that opens
    /// the PLU dialog (ctlFbpPluAdd). A group key (type 7) opens its group page; Back returns.
    /// Every change is stored at once and reported through DataSavedEvent.
    /// </summary>
    public class ctlFbpPskKeySet : XtraUserControl
    {
        public event DataSaved DataSavedEvent;
        public PskKeyboard m_PskKeyboard;
        /// <summary>
        /// The page whose tiles are shown; it changes when a group is opened, on Back, and to
        /// whatever page InsertPskKeys returns.
        /// </summary>
        public PskPage m_parentPage;
        public int FolderNo = -1;
        private PskKeyTypeEnum m_PskKeyTypeEnum = PskKeyTypeEnum.Normal;
        private string m_pageType = "";
        private PopupMenu m_menu;
        /// <summary>
        /// The pages above the shown one, innermost on top; emptied by InitPresetkey.
        /// </summary>
        private readonly Stack<PskPage> m_backPages = new Stack<PskPage>();
        /// <summary>
        /// Holds controls of the current Display only, so it is cleared whenever Display rebuilds
        /// the tiles.
        /// </summary>
        private readonly List<MyCheckButton> m_lstSelected = new List<MyCheckButton>();
        private FlowLayoutPanel flowLayoutPanel1;

        public ctlFbpPskKeySet()
        {
            flowLayoutPanel1 = new FlowLayoutPanel() { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };
            Controls.Add(flowLayoutPanel1);
        }

        public void SetMenu(PopupMenu menu)
        {
            // m_menu may stay null; right-clicks then only select.
            m_menu = menu;
        }

        public void InitPresetkey(PskKeyboard data, PskPage page, PskKeyTypeEnum type, string pageType)
        {
            m_PskKeyboard = data;
            m_PskKeyTypeEnum = type;
            m_pageType = pageType;
            // Clearing the stack keeps Back from returning to pages of a keyboard loaded earlier.
            m_backPages.Clear();
            m_parentPage = page;
            Display();
        }

        private void Display()
        {
            flowLayoutPanel1.Controls.Clear();
            m_lstSelected.Clear();
            if (m_parentPage == null)
            {
                return;
            }
            if (m_parentPage.PskKeys == null)
            {
                // An empty list is created so that the sort below and later Remove calls have a
                // list to work on.
                m_parentPage.PskKeys = new List<PskKey>();
            }
            // The "+" tile is a SimpleButton, not a MyCheckButton, so it is never selected or
            // matched by SeachPlu.
            SimpleButton btnAdd = new SimpleButton() { Text = "+", Size = new Size(80, 60) };
            btnAdd.Click += (s, e) => ShowPluAdd();
            flowLayoutPanel1.Controls.Add(btnAdd);
            // OrderBy is stable, so keys that share a KeyNo keep their list order.
            foreach (PskKey psk in m_parentPage.PskKeys.OrderBy(p => p.KeyNo))
            {
                MyCheckButton btn = new MyCheckButton() { Tag = psk, Size = new Size(80, 60), Margin = new Padding(3) };
                btn.MouseDown += btn_MouseDown;
                btn.MouseDoubleClick += btn_MouseDoubleClick;
                flowLayoutPanel1.Controls.Add(btn);
            }
        }

        private void ShowPluAdd()
        {
            // ctl.Init(this) gives the dialog a link back to this key set.
            ctlFbpPluAdd ctl = new ctlFbpPluAdd(m_pageType);
            ctl.Init(this);
            XtraForm form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_presetkey_plu"));
            form.Size = new Size(700, 600);
            form.ShowDialog();
            // Runs only after the modal dialog has closed.
            form.Dispose();
        }

        void btn_MouseDown(object sender, MouseEventArgs e)
        {
            MyCheckButton btn = sender as MyCheckButton;
            // Without Ctrl the old selection is dropped, except on a right-click over a tile
            // already selected, so a multi-selection survives the click that opens the menu. Ctrl
            // adds tiles but never removes one.
            if ((ModifierKeys & Keys.Control) != Keys.Control && !(e.Button == MouseButtons.Right && btn.Selected))
            {
                SetLoseFocus();
            }
            btn.Selected = true;
            // Avoids a duplicate entry when an already selected tile is clicked again.
            if (!m_lstSelected.Contains(btn))
            {
                m_lstSelected.Add(btn);
            }
            btn.Invalidate();
            if (e.Button == MouseButtons.Right && m_menu != null)
            {
                m_menu.ShowPopup(Control.MousePosition);
            }
        }

        void btn_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PskKey psk = (sender as MyCheckButton).Tag as PskKey;
            // Type 7 is KeyType.Page; with no keyboard loaded, such a key falls through to
            // editing.
            if (psk.KeyType == 7 && m_PskKeyboard != null)
            {
                // A group key holds the id of its group page.
                PskPage group = m_PskKeyboard.PskPages.FirstOrDefault(p => p.Id == psk.KeyDest);
                // If no page has that id, the double-click does nothing.
                if (group != null)
                {
                    m_backPages.Push(m_parentPage);
                    m_parentPage = group;
                    Display();
                }
                return;
            }
            // EditOne needs exactly one selected tile. The MouseDown before the double-click
            // normally makes that this tile, but with Ctrl held several tiles may be selected and
            // nothing opens.
            EditOne();
        }

        /// <summary>
        /// Clears the selection.
        /// </summary>
        public void SetLoseFocus()
        {
            foreach (MyCheckButton btn in m_lstSelected)
            {
                btn.Selected = false;
                btn.Invalidate();
            }
            m_lstSelected.Clear();
        }

        /// <summary>
        /// Returns from a group page to the page whose group key opened it.
        /// </summary>
        public void Back()
        {
            // On the top page there is nothing to return to.
            if (m_backPages.Count <= 0)
            {
                return;
            }
            m_parentPage = m_backPages.Pop();
            Display();
        }

        public void Delete()
        {
            List<PskKey> keys = m_lstSelected.Select(b => b.Tag as PskKey).ToList();
            if (keys.Count <= 0)
            {
                return;
            }
            string message = "";
            // Only keys with an Id are sent; keys never stored are just dropped from the page.
            MyModule.Instance.DeletePskKeys(keys.Where(p => !string.IsNullOrEmpty(p.Id)).Select(p => p.Id).ToList(), out message);
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // On error the page and the selection are left as they were.
                return;
            }
            foreach (PskKey psk in keys)
            {
                m_parentPage.PskKeys.Remove(psk);
            }
            Display();
            OnDataSaved();
        }

        public void EditOne()
        {
            // With zero or several tiles selected, nothing happens.
            if (m_lstSelected.Count != 1)
            {
                return;
            }
            PskKey psk = m_lstSelected[0].Tag as PskKey;
            ctlEditText editText = new ctlEditText();
            editText.SelectText = psk.KeyTitle;
            Form form = CommonMethods.CreateForm(editText, LanguageTranslate.GetText("ui_presetkey_edit_presetkey"));
            form.Size = new Size(300, 200);
            // Cancel or an empty title leaves the key unchanged.
            if (form.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(editText.SelectText))
            {
                psk.KeyTitle = editText.SelectText;
                string message = "";
                MyModule.Instance.UpdatePskKeys(new List<PskKey>() { psk }, out message);
                // Only this tile is repainted; the tiles are not rebuilt, so the selection
                // remains.
                m_lstSelected[0].Invalidate();
                OnDataSaved();
            }
            form.Dispose();
        }

        /// <summary>
        /// Stores new keys on the shown page (ctlFbpPluAdd numbers them after the page's last key).
        /// </summary>
        public void AddPskKeys(List<PskKey> lstPsk)
        {
            if (lstPsk == null || lstPsk.Count <= 0 || m_parentPage == null)
            {
                return;
            }
            string message = "";
            // The page InsertPskKeys returns replaces the shown one, and the tiles are then drawn
            // from its PskKeys.
            m_parentPage = MyModule.Instance.InsertPskKeys(m_parentPage, lstPsk, out message);
            if (!string.IsNullOrEmpty(message))
            {
                // The error is shown, but the page is still redrawn and DataSavedEvent is still
                // raised.
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Display();
            OnDataSaved();
        }

        /// <summary>
        /// Selects the keys whose number or title starts with the text typed after the search label's ':'.
        /// </summary>
        public void SeachPlu(string text)
        {
            SetLoseFocus();
            // For example, "Search PLU : 12" gives "12", which selects keys with KeyDest "120" or
            // a title starting with "12". Text without a ':' is searched whole. The match is
            // case-sensitive.
            string key = text.Substring(text.LastIndexOf(':') + 1).Trim();
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            foreach (Control ctl in flowLayoutPanel1.Controls)
            {
                MyCheckButton btn = ctl as MyCheckButton;
                PskKey psk = btn == null ? null : btn.Tag as PskKey;
                if (psk != null && ((psk.KeyDest ?? "").StartsWith(key) || (psk.KeyTitle ?? "").StartsWith(key)))
                {
                    btn.Selected = true;
                    m_lstSelected.Add(btn);
                    btn.Invalidate();
                    // Each match is scrolled into view in turn, so the last match ends up visible.
                    flowLayoutPanel1.ScrollControlIntoView(btn);
                }
            }
        }

        private void OnDataSaved()
        {
            // With no keyboard loaded, no event is raised.
            if (DataSavedEvent != null && m_PskKeyboard != null)
            {
                DataSavedEvent(m_PskKeyboard);
            }
        }
    }
}
