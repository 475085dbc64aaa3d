/*
 * Shows a horizontal strip of page buttons for a PskKeyboard and lets the user select, add, rename
 * and delete its pages, either top-level pages or the group pages reached from a parent page.
 * InitPresetkey fills panelControl1 with one NewPageCheckButton per page and then a trailing plus
 * button. Mouse and key handlers move each button through the PageButtonStatusEnum states by
 * calling SetButttonStatus, which also keeps the shared focused-button and pressed-button fields.
 * A button in the Edited state creates a text box while it paints; Enter or Tab in that box
 * reaches pc_TextBoxKeyDownEvent, which saves through InsertOrUpdatePskPage, while Delete goes
 * through DeleteOne. Both write through MyModule.Instance, update the in-memory m_PskKeyboard and
 * report through DataSavedEvent and PageChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    /// <summary>
    /// Each button's index must equal its position in panelControl1.Controls, so that index
    /// lookups, RemoveAt and layout all refer to the same button; AddControl appends buttons in
    /// order and ReDisplay renumbers them after a removal.
    /// </summary>
    public class ctlFbpPskPageSet : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised with (isGroup, page) when the selected page changes; page is null when nothing or
        /// the plus button is selected, and for group strips it can be the parent page.
        /// </summary>
        public event PageChanged PageChangedEvent;
        /// <summary>
        /// Raised with the whole keyboard after a page or key was saved or deleted, so listeners
        /// can refresh from m_PskKeyboard.
        /// </summary>
        public event DataSaved DataSavedEvent;
        /// <summary>
        /// Holds a PskPageTypeEnum value as text; GetPskPageValue parses it with Enum.Parse when a
        /// page is saved, so text that does not parse makes the save throw.
        /// </summary>
        private string m_pageType = "";
        private PskKeyTypeEnum m_PskKeyTypeEnum = PskKeyTypeEnum.BODY;
        /// <summary>
        /// Id used to load the keyboard type details; InitPresetkey builds it from the keyboard
        /// type Id and m_PskKeyTypeEnum.
        /// </summary>
        private string m_matrixId = "";
        private string fileName = "";
        /// <summary>
        /// False only while InitPresetkey is building buttons; a nested call to InitPresetkey
        /// during that time returns at once.
        /// </summary>
        private bool isEndLoad = true;
        private PskKeyboard m_PskKeyboard;
        private PskKeyboardTypeDetail m_PskKeyboardTypeDetail;
        /// <summary>
        /// True when the strip shows group pages (IsGroup 1) reached from m_parentPage; false for
        /// top-level pages (IsGroup 0).
        /// </summary>
        private bool m_isGroup;
        /// <summary>
        /// Page whose KeyType 7 keys point at the group pages shown; each new group page gets such
        /// a key added to it.
        /// </summary>
        private PskPage m_parentPage;
        /// <summary>
        /// Working copy of the page being added or renamed: a Clone of the button's Tag when
        /// renaming, or a new PskPage created in GetPskPageValue when adding; it is cleared after a
        /// successful save.
        /// </summary>
        private PskPage m_currentPskPage;
        /// <summary>
        /// Layout in pixels: button n sits at x = 20 + n * (130 + 10), y = 10, so buttons 0, 1 and
        /// 2 start at x 20, 160 and 300.
        /// </summary>
        private int m_leftMargin = 20;
        private int m_topMargin = 10;
        private float m_singleHeight = 38;
        private float m_singleWidth = 130;
        private float m_widSpace = 10;
        /// <summary>
        /// Button drawn as selected, in the PressedFocus, PressedNotFocus or Edited state.
        /// </summary>
        private NewPageCheckButton m_pressedBtn;
        /// <summary>
        /// Button that the arrow, Enter and Delete handling act on; null when no button holds the
        /// selection focus.
        /// </summary>
        private NewPageCheckButton m_CurrentFocusedBtn;
        /// <summary>
        /// Type details loaded for m_matrixId; FindPskKeyboardTypeDetail picks its result from this
        /// list.
        /// </summary>
        private List<PskKeyboardTypeDetail> m_lstPskKeyboardTypeDetail;
        public ctlFbpPskPageSet()
        {
            InitializeComponent();
            // Scrolling belongs to panelControl1 rather than to the user control; SetScrollSize
            // sets its extent through AutoScrollMinSize.
            AutoScroll = false;
            panelControl1.AutoScroll = true;
            Load += ctlFbpPageSet_Load;
            MouseClick += ctlFbpPageSet_MouseClick;
            KeyDown += ctlFbpPskPageSet_KeyDown;
            KeyUp += ctlFbpPskPageSet_KeyUp;
        }

        /// <summary>
        /// Key handling at the user-control level. Left and Right move the selection; Up and Down
        /// reach SetCheckButton, which returns without change for them. Delete removes the focused
        /// page, and Enter either commits an edit or starts one.
        /// </summary>
        public void ctlFbpPskPageSet_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    SetCheckButton(m_CurrentFocusedBtn, 2);
                }
            }
            else if (e.KeyData == Keys.Right)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    SetCheckButton(m_CurrentFocusedBtn, 3);
                }
            }
            else if (e.KeyData == Keys.Up)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    SetCheckButton(m_CurrentFocusedBtn, 0);
                }
            }
            else if (e.KeyData == Keys.Down)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    SetCheckButton(m_CurrentFocusedBtn, 1);
                }
            }
            else if (e.KeyData == Keys.Delete)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    // DeleteOne saves the removal and updates m_PskKeyboard. Only after it
                    // succeeds is the button removed and the later ones shifted left; e.g.
                    // deleting index 1 of buttons 0..3 moves the old buttons 2 and 3 to indexes 1
                    // and 2, at x 160 and 300.
                    if (DeleteOne(m_CurrentFocusedBtn))
                    {
                        panelControl1.Controls.RemoveAt(m_CurrentFocusedBtn.index);
                        ReDisplay(m_CurrentFocusedBtn.index);
                        SetScrollSize();
                    }
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    // Enter on a button already in edit mode acts like Enter in its text box,
                    // which is the first child control the button adds.
                    if (m_CurrentFocusedBtn.buttonStatus.Equals(PageButtonStatusEnum.Edited))
                    {
                        KeyEventArgs key = new KeyEventArgs(Keys.Enter);
                        if ((m_CurrentFocusedBtn.Controls != null) && (m_CurrentFocusedBtn.Controls.Count > 0))
                        {
                            pc_TextBoxKeyDownEvent(m_CurrentFocusedBtn.Controls[0], key);
                        }
                    }
                    else if (m_CurrentFocusedBtn.buttonStatus.Equals(PageButtonStatusEnum.PressedFocus))
                    {
                        // The plus button has no page in Tag, so only real pages get a working
                        // copy before editing starts.
                        if (!m_CurrentFocusedBtn.isPlus)
                        {
                            PskPage page = m_CurrentFocusedBtn.Tag as PskPage;
                            m_currentPskPage = page.Clone() as PskPage;
                        }
                        SetButttonStatus(m_CurrentFocusedBtn, PageButtonStatusEnum.Edited);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selection one button left or right. operate 2 and 3 clamp at the ends, e.g.
        /// Left from index 0 stays at 0 and Right from the last index stays there; 0 and 1 return
        /// with no change. The target is found by scanning panelControl1 for the button with the
        /// wanted index.
        /// </summary>
        private void SetCheckButton(NewPageCheckButton currentBtn, int operate)
        {
            if (currentBtn == null)
            {
                return;
            }
            int wantToIndex = currentBtn.index;
            //0上键,1下键,2左键，3右键.
            if (operate == 0)
            {
                return;
            }
            else if (operate == 1)
            {
                return;
            }
            else if (operate == 2)
            {
                wantToIndex = (currentBtn.index - 1 < 0) ? 0 : currentBtn.index - 1;
            }
            else if (operate == 3)
            {
                wantToIndex = (currentBtn.index + 1 > panelControl1.Controls.Count - 1) ? panelControl1.Controls.Count - 1 : currentBtn.index + 1;
            }
            NewPageCheckButton wantToSetBtn = null;
            NewPageCheckButton control;
            foreach (Control item in panelControl1.Controls)
            {
                control = item as NewPageCheckButton;
                if ((control != null) && (control.index == wantToIndex))
                {
                    wantToSetBtn = control;
                    break;
                }
            }
            if (wantToSetBtn != null)
            {
                // Any pending edit is committed first. Then the old button is drawn Normal and the
                // target becomes PressedFocus, which also makes it the focused and pressed button.
                SetLoseFocus();
                SetButttonStatus(currentBtn, PageButtonStatusEnum.Normal);
                SetButttonStatus(wantToSetBtn, PageButtonStatusEnum.PressedFocus);
            }
        }

        private void ctlFbpPskPageSet_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the strip for a keyboard. With isGroup false it shows the keyboard's IsGroup 0
        /// pages sorted by PageNo; with isGroup true it shows the IsGroup 1 pages that KeyType 7
        /// keys on page point to. Listeners get PageChangedEvent for the starting selection.
        /// </summary>
        public void InitPresetkey(bool isGroup, PskKeyboard data, PskPage page, PskKeyTypeEnum type, string pageType)
        {
            // AddControl adds AutoScrollPosition.X to each x, so the scroll is reset to zero first
            // and the buttons land at their unscrolled places.
            panelControl1.AutoScrollPosition = new Point(0, 0);
            if (!isEndLoad)
            {
                return;
            }
            m_pageType = pageType;
            m_PskKeyTypeEnum = type;
            m_PskKeyboard = data;
            m_isGroup = isGroup;
            m_parentPage = page;
            // A null keyboard empties the strip and reports that no page is selected.
            if (data == null)
            {
                ClearAll();
                if (PageChangedEvent != null)
                {
                    PageChangedEvent(m_isGroup, null);
                }
                return;
            }
            //清除所有Button控件
            ClearAll();
            // Set before loading so that a re-entrant call is ignored; it is restored once the
            // buttons are built.
            isEndLoad = false;
            //设置键盘类型ID
            m_matrixId = PskHelper.GetMatrixId(m_PskKeyboard.KeyboardType.Id, m_PskKeyTypeEnum);
            //获取键盘组合值
            m_lstPskKeyboardTypeDetail = MyModule.Instance.LoadPskKeyboardTypeDetail(m_matrixId);
            List<PskPage> pages = new List<PskPage>();
            //非群体键盘
            if (!isGroup)
            {
                if ((data.PskPages != null) && (data.PskPages.Count > 0))
                {
                    // Top-level pages only, ordered by PageNo; the first of them becomes selected
                    // further down.
                    pages = data.PskPages.OrderBy(p => p.PageNo).Where(q => q.IsGroup == 0).ToList();
                }
            }
            else
            {
                //有“跳入”子页的页类型数据
                if (m_parentPage != null)
                {
                    // Collects the destinations of the parent's KeyType 7 keys that belong to the
                    // parent page itself, each Id once, so a group page pointed to by several keys
                    // appears once.
                    var lstGroupPageIds = m_parentPage.PskKeys.Where(q => q.KeyType == 7 && q.KeyType != null).Where(r => r.PskPage.Id == m_parentPage.Id).Select(s => s.KeyDest).Distinct().ToList();
                    if ((lstGroupPageIds != null) && (lstGroupPageIds.Count > 0))
                    {
                        foreach (PskPage item in data.PskPages)
                        {
                            if (item.IsGroup == 1)
                            {
                                foreach (var childId in lstGroupPageIds)
                                {
                                    // KeyDest is a string, so the page Id is compared in string
                                    // form.
                                    if (string.Equals(childId, item.Id.ToString()))
                                    {
                                        pages.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //插入一列页名框控件
            if ((pages == null) || (pages.Count <= 0))
            {
                //非群体键盘
                if (!m_isGroup)
                {
                    // With no pages, a lone plus button at index 0 lets the user create the first
                    // page.
                    AddControl(0, null);
                    if (PageChangedEvent != null)
                    {
                        PageChangedEvent(false, null);
                    }
                }
                else
                {
                    //群体键盘页面，可以是多层，需要判断父页是否存在
                    //最外层群体键盘
                    if (m_parentPage != null)
                    {
                        // Without a parent page there is nothing to attach a new group page to, so
                        // no plus button is offered.
                        AddControl(0, null);
                    }
                    if (PageChangedEvent != null)
                    {
                        PageChangedEvent(true, null);
                    }
                }
            }
            else
            {
                int pageCout = pages.Count;
                //存在键盘页
                for (int i = 0; i < pageCout; i++)
                {
                    AddControl(i, pages[i]);
                }
                // When pages exist, the plus button follows the last page at index pages.Count;
                // e.g. 3 pages give buttons 0..2 and a plus button at 3.
                AddControl(pageCout, null);
                if (!m_isGroup)
                {
                    // Top-level strips start with the first page pressed but not focused; group
                    // strips start with nothing selected.
                    SetButttonStatus(panelControl1.Controls[0] as NewPageCheckButton, PageButtonStatusEnum.PressedNotFocus);
                    if (PageChangedEvent != null)
                    {
                        PageChangedEvent(false, pages[0]);
                    }
                }
            }
            panelControl1.SuspendLayout();
            panelControl1.ResumeLayout(false);
            isEndLoad = true;
            //设置滚动条范围
            SetScrollSize();
        }

        private void ctlFbpPageSet_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returning false for Left and Right keeps WinForms from using them to move focus between
        /// controls, so they reach the key handlers. Tab is likewise held back while the active
        /// control's parent is named TextBoxPageName, the name SetEditTextBox gives the edit box;
        /// pc_TextBoxKeyDownEvent treats Tab as a commit.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Tab切换焦点，不切换方向
            if (keyData == Keys.Tab)
            {
                if (ActiveControl != null)
                {
                    //编辑文本框控件处理
                    if ((ActiveControl.Parent != null) && (ActiveControl.Parent.Name == "TextBoxPageName"))
                    {
                        return false;
                    }
                }
            }
            else if ((keyData == Keys.Left) || (keyData == Keys.Right))
            {
                return false;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Press one.
        /// </summary>
        /// <param name="sender">事件源.</param>
        /// <param name="e">参数.</param>
        private void pc_MouseClick(object sender, MouseEventArgs e)
        {
            //if Right Button is down return
            if ((e != null) && (e.Button != MouseButtons.Left))
            {
                return;
            }
            NewPageCheckButton currentBtn = sender as NewPageCheckButton;
            //取消选中，设置未选中.
            if (!currentBtn.isPlus && (m_CurrentFocusedBtn != null) && (m_CurrentFocusedBtn == currentBtn))
            {
                // Clicking the focused page button again unselects it: it is drawn Normal, both
                // button fields are cleared, and listeners are told that nothing (top-level) or
                // the parent page (group) is selected.
                SetButttonStatus(m_CurrentFocusedBtn, PageButtonStatusEnum.Normal);
                m_CurrentFocusedBtn = null;
                m_pressedBtn = null;
                if (!m_isGroup)
                {
                    if (PageChangedEvent != null)
                    {
                        PageChangedEvent(false, null);
                        return;
                    }
                }
                else
                {
                    if (PageChangedEvent != null)
                    {
                        PageChangedEvent(true, m_parentPage);
                    }
                }
                return;
            }
            //加号按钮，设定输入状态
            if (currentBtn.isPlus)
            {
                // A click on the plus button clears the old selection (SetButttonStatus ignores
                // null) and puts the plus button into edit mode, which focuses it; its text box is
                // created on the next paint.
                SetButttonStatus(m_CurrentFocusedBtn, PageButtonStatusEnum.Normal);
                SetButttonStatus(m_pressedBtn, PageButtonStatusEnum.Normal);
                SetButttonStatus(currentBtn, PageButtonStatusEnum.Edited);
            }
            else
            {
                //之前若有选中按钮，还原成未选中
                if (m_pressedBtn != null)
                {
                    SetButttonStatus(m_pressedBtn, PageButtonStatusEnum.Normal);
                    m_pressedBtn = null;
                }
                if (m_CurrentFocusedBtn != null)
                {
                    SetButttonStatus(m_CurrentFocusedBtn, PageButtonStatusEnum.Normal);
                    m_CurrentFocusedBtn = null;
                }
                //设置选中，设置按下状态的焦点.
                SetButttonStatus(currentBtn, PageButtonStatusEnum.PressedFocus);
            }
            // SetButttonStatus has just made the clicked button m_CurrentFocusedBtn, so this
            // reports that button's page. For the plus button Tag is null, so listeners get null.
            if (PageChangedEvent != null)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    PskPage page = m_CurrentFocusedBtn.Tag as PskPage;
                    if (page != null)
                    {
                        PageChangedEvent(m_isGroup, page);
                        return;
                    }
                }
                PageChangedEvent(m_isGroup, null);
            }
        }

        /// <summary>
        /// Double Click one.
        /// </summary>
        /// <param name="sender">事件源.</param>
        /// <param name="e">参数.</param>
        private void pc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //if Right Button is down return
            if ((e != null) && (e.Button != MouseButtons.Left))
            {
                return;
            }
            // Double-clicking a page starts a rename on the copy returned by Clone, so the page in
            // Tag is left as it is until a save replaces it.
            NewPageCheckButton currentBtn = sender as NewPageCheckButton;
            currentBtn.Focus();
            m_CurrentFocusedBtn = currentBtn;
            // 不是加号按钮设定输入状态
            if (!currentBtn.isPlus)
            {
                PskPage page = currentBtn.Tag as PskPage;
                m_currentPskPage = page.Clone() as PskPage;
                SetButttonStatus(currentBtn, PageButtonStatusEnum.Edited);
                //非群体键盘
                if (!m_isGroup)
                {
                    if (PageChangedEvent != null)
                    {
                        PageChangedEvent(false, m_currentPskPage);
                        return;
                    }
                }
                else
                {
                    //群体键盘页面
                    if (PageChangedEvent != null)
                    {
                        PageChangedEvent(true, m_currentPskPage);
                    }
                }
            }
        }

        /// <summary>
        /// Same key handling as the control's KeyUp, but raised by the focused button itself;
        /// Delete removes the sender button, provided a focused button exists.
        /// </summary>
        private void pc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    NewPageCheckButton currentBtn = sender as NewPageCheckButton;
                    if (DeleteOne(currentBtn))
                    {
                        panelControl1.Controls.RemoveAt(currentBtn.index);
                        ReDisplay(currentBtn.index);
                        SetScrollSize();
                    }
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    SetCheckButton(m_CurrentFocusedBtn, 2);
                }
            }
            else if (e.KeyData == Keys.Right)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    SetCheckButton(m_CurrentFocusedBtn, 3);
                }
            }
            else if (e.KeyData == Keys.Up)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    SetCheckButton(m_CurrentFocusedBtn, 0);
                }
            }
            else if (e.KeyData == Keys.Down)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    SetCheckButton(m_CurrentFocusedBtn, 1);
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (m_CurrentFocusedBtn != null)
                {
                    // Enter on a focused plus button opens it for a new name; on a page button it
                    // first takes a working copy of the page.
                    if (m_CurrentFocusedBtn.isPlus)
                    {
                        SetButttonStatus(m_CurrentFocusedBtn, PageButtonStatusEnum.Edited);
                    }
                    else
                    {
                        PskPage page = m_CurrentFocusedBtn.Tag as PskPage;
                        m_currentPskPage = page.Clone() as PskPage;
                        SetButttonStatus(m_CurrentFocusedBtn, PageButtonStatusEnum.Edited);
                    }
                }
            }
        }

        private void ctlFbpPageSet_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Clicking empty panel space commits any edit in progress and takes the selection focus
        /// off the selected button.
        /// </summary>
        private void panelControl1_MouseClick(object sender, MouseEventArgs e)
        {
            SetLoseFocus();
        }

        // 失去焦点处理
        private void pc_LostFocus(object sender, EventArgs e)
        {
        }

        private void pc_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pc_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 编辑文本填写完成事件，页名框状态设为已纪录.
        /// 这个事件所在对象是NewPageCheckButton的子类NewTextBox.
        /// </summary>
        /// <param name="sender">事件源.</param>
        /// <param name="e">键盘事件参数.</param>
        public void pc_TextBoxKeyDownEvent(object sender, KeyEventArgs e)
        {
            // Commit handler for the edit box, reached through
            // NewPageCheckButton.TextBoxKeyDownEvent or called directly with a made-up Enter key.
            // Enter and Tab both commit; the box's Tag is the button that owns it.
            if ((e.KeyData == Keys.Enter) || (e.KeyData == Keys.Tab))
            {
                NewTextBox newTextBox = sender as NewTextBox;
                NewPageCheckButton currentBtn = newTextBox.Tag as NewPageCheckButton;
                if (currentBtn != null)
                {
                    // Empty text cancels an add on the plus button; for an existing page it shows
                    // the required-field note and keeps focus in the box.
                    if (string.IsNullOrEmpty(newTextBox.Text))
                    {
                        if (currentBtn.isPlus)
                        {
                            SetButttonStatus(currentBtn, PageButtonStatusEnum.Normal);
                            m_CurrentFocusedBtn = null;
                            m_pressedBtn = null;
                            if (m_isGroup)
                            {
                                if (PageChangedEvent != null)
                                {
                                    PageChangedEvent(false, m_parentPage);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            ErrorNote.ClearAllNotes();
                            Control firstError = null;
                            ErrorNote.ShowTip(newTextBox, LanguageTranslate.GetText("ui_common_must"));
                            if (firstError == null)
                            {
                                firstError = newTextBox;
                            }
                            if (firstError != null)
                            {
                                firstError.Focus();
                            }
                        }
                    }
                    else
                    {
                        //按钮名正确性检查,例如：空格，页名称重复
                        if (InsertOrUpdatePskPage(newTextBox.Text))
                        {
                            if (currentBtn != null)
                            {
                                // A saved plus button becomes a page button holding the new page,
                                // and a fresh plus button is appended at index + 1, which equals
                                // Controls.Count because the plus button is last. With Tab, the
                                // new plus button goes straight into edit mode for the next name.
                                if (currentBtn.isPlus)
                                {
                                    currentBtn.Tag = m_currentPskPage.Clone();
                                    currentBtn.isPlus = false;
                                    SetButttonStatus(currentBtn, PageButtonStatusEnum.Normal);
                                    m_CurrentFocusedBtn = null;
                                    m_pressedBtn = null;
                                    //最后
                                    AddControl(currentBtn.index + 1, null);
                                    NewPageCheckButton last = panelControl1.Controls[panelControl1.Controls.Count - 1] as NewPageCheckButton;
                                    if (last != null)
                                    {
                                        panelControl1.ScrollControlIntoView(last);
                                        if (e.KeyData == Keys.Tab)
                                        {
                                            SetButttonStatus(last, PageButtonStatusEnum.Edited);
                                        }
                                    }
                                }
                                else
                                {
                                    // A renamed page replaces the button's Tag with a copy of the
                                    // saved working page and leaves the button pressed but not
                                    // focused.
                                    m_CurrentFocusedBtn.Tag = m_currentPskPage.Clone();
                                    SetButttonStatus(m_CurrentFocusedBtn, PageButtonStatusEnum.PressedNotFocus);
                                }
                            }
                            // Clearing the working copy makes the next add start from a new
                            // PskPage in GetPskPageValue.
                            m_currentPskPage = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the selection focus should leave the strip. An Edited button is committed as
        /// if Enter were pressed; a PressedFocus button keeps its pressed look but no longer counts
        /// as focused.
        /// </summary>
        public void SetLoseFocus()
        {
            if (m_CurrentFocusedBtn != null)
            {
                if (m_CurrentFocusedBtn.buttonStatus.Equals(PageButtonStatusEnum.Edited))
                {
                    KeyEventArgs key = new KeyEventArgs(Keys.Enter);
                    if ((m_CurrentFocusedBtn.Controls != null) && (m_CurrentFocusedBtn.Controls.Count > 0))
                    {
                        pc_TextBoxKeyDownEvent(m_CurrentFocusedBtn.Controls[0], key);
                    }
                }
                else if (m_CurrentFocusedBtn.buttonStatus.Equals(PageButtonStatusEnum.PressedFocus))
                {
                    SetButttonStatus(m_CurrentFocusedBtn, PageButtonStatusEnum.PressedNotFocus);
                    m_CurrentFocusedBtn = null;
                }
            }
        }

        /// <summary>
        /// Sets a button's state and repaints it; null is ignored. Edited and PressedFocus make the
        /// button both focused and pressed and give it input focus, and PressedNotFocus only
        /// records it as pressed. Normal changes neither field, so callers clear them when needed.
        /// </summary>
        public void SetButttonStatus(NewPageCheckButton currentBtn, PageButtonStatusEnum status)
        {
            if (currentBtn != null)
            {
                panelControl1.SuspendLayout();
                currentBtn.buttonStatus = status;
                // The repaint is what shows or removes the edit box, because OnPaint calls
                // SetEditTextBox with whether the state is Edited.
                currentBtn.Invalidate();
                panelControl1.ResumeLayout(false);
                if (status.Equals(PageButtonStatusEnum.Edited))
                {
                    m_CurrentFocusedBtn = currentBtn;
                    m_pressedBtn = currentBtn;
                    currentBtn.Focus();
                }
                else if (status.Equals(PageButtonStatusEnum.PressedFocus))
                {
                    m_CurrentFocusedBtn = currentBtn;
                    m_pressedBtn = currentBtn;
                    currentBtn.Focus();
                }
                else if (status.Equals(PageButtonStatusEnum.PressedNotFocus))
                {
                    m_pressedBtn = currentBtn;
                }
            }
        }

        /// <summary>
        /// The scroll extent covers every button: 20 + 140 pixels per control wide and 10 + 38 = 48
        /// high, e.g. 440 by 48 for three buttons.
        /// </summary>
        private void SetScrollSize()
        {
            int scrollWidth = 0;
            int scrollHeight = 0;
            scrollWidth = (int)(m_leftMargin + (m_singleWidth + m_widSpace) * panelControl1.Controls.Count);
            scrollHeight = (int)(m_topMargin + m_singleHeight);
            panelControl1.AutoScrollMinSize = new Size(scrollWidth, scrollHeight);
        }

        /// <summary>
        /// Creates a button for page, or a plus button when page is null, at the slot for
        /// controlIndex and wires its mouse, key and edit-box events. Callers pass the next free
        /// index so that the index stays equal to the button's position in Controls.
        /// </summary>
        private void AddControl(int controlIndex, PskPage page)
        {
            Point scrollPosig = panelControl1.AutoScrollPosition;
            float xOfsetPosition = scrollPosig.X;
            // AutoScrollPosition.X is zero or negative, so on a scrolled strip new buttons are
            // placed relative to what is visible; e.g. slot 2 with scroll -100 lands at 300 - 100
            // = 200.
            float xPosition = m_leftMargin + controlIndex * (m_widSpace + m_singleWidth) + xOfsetPosition;
            float yPosition = m_topMargin;
            NewPageCheckButton newPageCheckButton = new NewPageCheckButton
            {
                Size = new Size((int)m_singleWidth, (int)m_singleHeight),
                Margin = new Padding(0, 0, 0, 0),
                AllowDrop = true,
                Tag = page,
                isPlus = (page != null) ? false : true,
                Name = controlIndex.ToString()
            };
            NewPageCheckButton pageButton = newPageCheckButton;
            pageButton.Location = new Point((int)xPosition, (int)yPosition);
            pageButton.index = controlIndex;
            pageButton.MouseClick += new MouseEventHandler(pc_MouseClick);
            pageButton.Leave += new EventHandler(pc_Leave);
            pageButton.KeyDown += new KeyEventHandler(pc_KeyDown);
            pageButton.MouseDoubleClick += new MouseEventHandler(pc_MouseDoubleClick);
            pageButton.TextBoxKeyDownEvent += new KeyEventHandler(this.pc_TextBoxKeyDownEvent);
            pageButton.MouseLeave += new EventHandler(pc_MouseLeave);
            pageButton.LostFocus += new EventHandler(pc_LostFocus);
            panelControl1.Controls.Add(pageButton);
        }

        /// <summary>
        /// 重新布局有序号控件.
        /// </summary>
        /// <param name="currentIndex">起始序号.</param>
        private void ReDisplay(int currentIndex)
        {
            if (panelControl1.Controls.Count > 0)
            {
                // Position i in Controls becomes the button's index and slot, so each button after
                // a removed one moves one slot left; the scroll offset is added as in AddControl.
                for (int i = currentIndex; i < panelControl1.Controls.Count; i++)
                {
                    Control control = panelControl1.Controls[i] as Control;
                    NewPageCheckButton pageButton = control as NewPageCheckButton;
                    if (pageButton != null)
                    {
                        //位置调整
                        Point scrollPosig = panelControl1.AutoScrollPosition;
                        float xOfsetPosition = scrollPosig.X;
                        float yOfsetPosition = panelControl1.AutoScrollPosition.Y;
                        float xPosition = m_leftMargin + i * (m_widSpace + m_singleWidth) + xOfsetPosition;
                        float yPosition = m_topMargin + yOfsetPosition;
                        // Names set here have the form index{i}, unlike AddControl, which uses the
                        // bare number.
                        pageButton.Name = string.Format("index{0}", i);
                        pageButton.Location = new Point((int)xPosition, (int)yPosition);
                        pageButton.index = i;
                    }
                }
            }
        }

        /// <summary>
        /// Disposing a control also removes it from its parent's collection, so the loop walks from
        /// the end to keep i valid as the collection shrinks.
        /// </summary>
        private void ClearAll()
        {
            if ((panelControl1.Controls != null) && (panelControl1.Controls.Count > 0))
            {
                for (int i = panelControl1.Controls.Count - 1; i >= 0; i--)
                {
                    panelControl1.Controls[i].Dispose();
                }
                panelControl1.Controls.Clear();
            }
        }

        /// <summary>
        /// Saves m_currentPskPage under pageName: as a new page when no button is focused or the
        /// focused one is the plus button, otherwise as a rename. A service message aborts with a
        /// message box and false, which leaves the caller's button in edit mode. For group pages,
        /// the parent's KeyType 7 keys are added or retitled too.
        /// </summary>
        public bool InsertOrUpdatePskPage(string pageName)
        {
            bool isAdd = false;
            // Page type details come from the entry with 4 rows and 6 columns; if there is none,
            // the save stops before anything is written.
            m_PskKeyboardTypeDetail = FindPskKeyboardTypeDetail(4, 6);
            if (m_PskKeyboardTypeDetail == null)
            {
                XtraMessageBox.Show(
                    LanguageTranslate.GetText("message_error_presetkey_unknown_keyboard_type"),
                    CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return false;
            }
            //填充PskPage.
            GetPskPageValue();
            m_currentPskPage.PageName = pageName;
            // An empty Id makes the insert create the page; the Id the service returns is stored
            // back so that later keys can point at the page.
            if ((m_CurrentFocusedBtn == null) || (m_CurrentFocusedBtn.isPlus))
            {
                m_currentPskPage.Id = "";
                isAdd = true;
            }
            string msg = "";
            if (isAdd)
            {
                string id = MyModule.Instance.InsertOrUpdatePskPage(m_currentPskPage, out msg);
                m_currentPskPage.Id = id;
                if (!string.IsNullOrEmpty(msg))
                {
                    XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // The new page is added to the in-memory keyboard only after the service reports
                // no error.
                m_PskKeyboard.PskPages.Add(m_currentPskPage);
            }
            else
            {
                MyModule.Instance.UpdatePageName(m_currentPskPage, out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // For a rename, PskHelper.updatPageInKeyboard brings the page inside m_PskKeyboard
                // in line with the working copy.
                PskHelper.updatPageInKeyboard(m_PskKeyboard, m_currentPskPage);
            }
            //“跳入群体页”按键
            if (m_isGroup && m_parentPage != null)
            {
                List<PskKey> keys = new List<PskKey>();
                if (isAdd)
                {
                    // A new group page gets one new KeyType 7 key on the parent page, built after
                    // the page Id is known.
                    keys.Add(GetPskKeyValue());
                }
                else
                {
                    // A rename retitles every KeyType 7 key anywhere in the keyboard whose KeyDest
                    // is this page's Id.
                    foreach (PskPage item in m_PskKeyboard.PskPages)
                    {
                        foreach (PskKey item1 in item.PskKeys)
                        {
                            if (item1.KeyDest == m_currentPskPage.Id)
                            {
                                if (item1.KeyType == 7 && item1.KeyType != null)
                                {
                                    item1.KeyTitle = m_currentPskPage.PageName;
                                    keys.Add(item1);
                                }
                            }
                        }
                    }
                }
                if ((keys != null) && (keys.Count > 0))
                {
                    if (isAdd)
                    {
                        // InsertPskKeys returns the parent page, which replaces m_parentPage and
                        // is then synced into m_PskKeyboard below.
                        m_parentPage = MyModule.Instance.InsertPskKeys(m_parentPage, keys, out msg);
                    }
                    else
                    {
                        MyModule.Instance.UpdatePskKeys(keys, out msg);
                    }
                    if (!string.IsNullOrEmpty(msg))
                    {
                        XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                else
                {
                    // With no key to write, the method shows the save-failure note and returns
                    // false.
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_info_common_save_fail"),
                        CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return false;
                }
                PskHelper.updatPageInKeyboard(m_PskKeyboard, m_parentPage);
            }
            if (DataSavedEvent != null)
            {
                DataSavedEvent(m_PskKeyboard);
            }
            return true;
        }

        /// <summary>
        /// Deletes the page on btn after a yes/no confirmation and returns true only when every
        /// service call succeeded; the plus button has no page, so it is never deleted.
        /// </summary>
        private bool DeleteOne(NewPageCheckButton btn)
        {
            PskPage deletePage = btn.Tag as PskPage;
            if (deletePage == null)
            {
                return false;
            }
            if (XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_delete_item"), CommonText.GetCommonText(TextType.Question),
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            string msg = "";
            List<string> deleteToIds = new List<string>();
            List<string> lstGroupDeletePageIds = new List<string>();
            List<String> lstdel = new List<string>();
            // Deleting a top-level page also deletes the group pages its KeyType 7 keys point to,
            // while deleting a group page deletes just that page. E.g. page P with keys to G1 and
            // G2 gives deleteToIds P, G1, G2.
            if (!m_isGroup)
            {
                deleteToIds.Add(deletePage.Id);
                if (deletePage.PskKeys != null && deletePage.PskKeys.Count > 0)
                {
                    lstGroupDeletePageIds.AddRange(
                        deletePage.PskKeys.Where(
                            p =>
                                p.KeyType == 7 && p.KeyType != null)
                            .Select(s => s.KeyDest)
                            .Distinct()
                            .ToList());
                }
            }
            else
            {
                lstGroupDeletePageIds.Add(deletePage.Id);
            }
            if ((lstGroupDeletePageIds != null) && (lstGroupDeletePageIds.Count > 0))
            {
                deleteToIds.AddRange(lstGroupDeletePageIds);
                //遍历整个键盘中的页，收集指向被删子页的按键.
                foreach (PskPage item in m_PskKeyboard.PskPages)
                {
                    // Keys on any page that point at a deleted group page are collected by key Id
                    // for deletion, e.g. every KeyType 7 key whose KeyDest is G1 or G2.
                    lstdel.AddRange(
                        item.PskKeys.Where(
                            p =>
                                p.KeyType == 7 && p.KeyType != null)
                            .Where(r => lstGroupDeletePageIds.Contains(r.KeyDest))
                            .Select(s => s.Id)
                            .Distinct()
                            .ToList());
                }
            }
            //更新数据表
            MyModule.Instance.DeletePskPage(deleteToIds, out msg);
            if (!string.IsNullOrEmpty(msg))
            {
                XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (lstdel != null && lstdel.Count > 0)
            {
                MyModule.Instance.DeletePskKeys(lstdel, out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            //更新内存数据
            foreach (string item in deleteToIds)
            {
                // Removing from PskPages inside foreach would invalidate the enumerator, so each
                // inner loop stops right after its one removal; each Id removes at most one page.
                foreach (PskPage item1 in m_PskKeyboard.PskPages)
                {
                    if (item == item1.Id)
                    {
                        m_PskKeyboard.PskPages.Remove(item1);
                        break;
                    }
                }
            }
            // Each collected key Id is removed from the first page that holds it, with the same
            // break after the removal for the same reason.
            foreach (string item in lstdel)
            {
                foreach (PskPage item1 in m_PskKeyboard.PskPages)
                {
                    bool isBreak = false;
                    foreach (PskKey item2 in item1.PskKeys)
                    {
                        if (item == item2.Id)
                        {
                            item1.PskKeys.Remove(item2);
                            isBreak = true;
                            break;
                        }
                    }
                    if (isBreak)
                    {
                        break;
                    }
                }
            }
            //通知杂项数据已经变化
            if (DataSavedEvent != null)
            {
                DataSavedEvent(m_PskKeyboard);
            }
            // After a delete nothing is selected: top-level listeners get null and group listeners
            // get the parent page.
            if (!m_isGroup)
            {
                if (PageChangedEvent != null)
                {
                    PageChangedEvent(false, null);
                }
            }
            else
            {
                if (PageChangedEvent != null)
                {
                    PageChangedEvent(true, m_parentPage);
                }
            }
            return true;
        }

        /// <summary>
        /// 查找指定行数和列数所对应的PskKeyboardTypeDetail
        /// </summary>
        /// <param name="row">行数</param>
        /// <param name="column">列数</param>
        /// <returns>返回PskKeyboardTypeDetail数据集</returns>
        private PskKeyboardTypeDetail FindPskKeyboardTypeDetail(int row, int column)
        {
            if (m_lstPskKeyboardTypeDetail == null)
            {
                return null;
            }
            // The first matching entry is returned; null comes back when the list is not loaded or
            // nothing matches.
            List<PskKeyboardTypeDetail> lstTypeDetail = m_lstPskKeyboardTypeDetail.Where(p => p.RowCount == row && p.ColumnCount == column).ToList();
            if ((lstTypeDetail == null) || (lstTypeDetail.Count <= 0))
            {
                return null;
            }
            return lstTypeDetail[0];
        }

        /// <summary>
        /// 填充一个页
        /// </summary>
        /// <returns>返回填充好的页</returns>
        private PskPage GetPskPageValue()
        {
            // Reuses the working copy from a rename, or starts a new page for an add, then sets
            // the group flag, type details, keyboard and page type on it.
            if (m_currentPskPage == null)
            {
                m_currentPskPage = new PskPage();
            }

            if (!m_isGroup)
            {
                m_currentPskPage.IsGroup = 0;
            }
            else
            {
                m_currentPskPage.IsGroup = 1;
            }
            m_currentPskPage.KeyboardTypeDetail = m_PskKeyboardTypeDetail;
            m_currentPskPage.Keyboard = m_PskKeyboard;
            // m_pageType must parse as a PskPageTypeEnum value, or Enum.Parse throws.
            m_currentPskPage.PageType = (int)Enum.Parse(typeof(PskPageTypeEnum), m_pageType);
            return m_currentPskPage;
        }

        /// <summary>
        /// 填充一个按键
        /// </summary>
        /// <returns>返回填充好的按键</returns>
        private PskKey GetPskKeyValue()
        {
            // Returns null when there is no working page; otherwise builds a key on the parent
            // page that points at the working page's Id and carries its name as the title. It must
            // run after the insert has assigned the page Id.
            if (m_currentPskPage == null)
            {
                return null;
            }
            PskKey pskKey = PskHelper.NewPskKey(m_parentPage);
            pskKey.KeyType = 7;
            pskKey.KeyDest = m_currentPskPage.Id.ToString();
            pskKey.KeyTitle = m_currentPskPage.PageName;
            return pskKey;
        }

        private IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        /// Only the designer container is disposed here; the panel and its buttons are disposed
        /// with the child controls by the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panelControl1 fills the control, and its MouseClick runs
        /// panelControl1_MouseClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(939, 105);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelControl1_MouseClick);
            // 
            // ctlFbpPskPageSet
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ctlFbpPskPageSet";
            this.Size = new System.Drawing.Size(939, 105);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ctlFbpPageSet_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 页框状态.
        /// </summary>
        public enum PageButtonStatusEnum
        {
            /// <summary>未选中</summary>
            Normal,
            /// <summary>选中，(选中包含：双击，回车)</summary>
            PressedFocus,
            /// <summary>没有焦点，设定选中操作之后状态,或Lost Focus时候</summary>
            PressedNotFocus,
            /// <summary>编辑操作状态</summary>
            Edited
        }

        /// <summary>
        /// 自定义按键对象(绘制内容).
        /// </summary>
        public class NewPageCheckButton : ScrollableControl
        {
            /// <summary>
            /// Raised by the child edit box's KeyDown; the outer control handles it in
            /// pc_TextBoxKeyDownEvent.
            /// </summary>
            public event KeyEventHandler TextBoxKeyDownEvent;
            /// <summary>
            /// True for the trailing add button, whose Tag is null; set to false once a page is
            /// saved into it.
            /// </summary>
            public bool isPlus;
            /// <summary>
            /// Position of the button in panelControl1.Controls, kept in step by AddControl and
            /// ReDisplay.
            /// </summary>
            public int index;
            /// <summary>
            /// Set while painting: true for PressedFocus and Edited, and for PressedNotFocus on the
            /// plus button.
            /// </summary>
            public bool isSelected = false;
            /// <summary>
            /// Drives the look in OnPaint and whether an edit box is shown; set by
            /// SetButttonStatus.
            /// </summary>
            public PageButtonStatusEnum buttonStatus;

            /// <summary>
            /// Draws the button for its state. Page buttons show the name in black on white when
            /// Normal and in bold white on orange when pressed. The plus button keeps a white
            /// background and draws a large plus when Normal or PressedFocus. PressedFocus and
            /// Edited add a dashed blue frame, and Edited draws no text because the edit box covers
            /// that area.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Graphics gg = e.Graphics;
                Rectangle rCC = new Rectangle(0, 0, Width, Height);
                StringAlignment a = StringAlignment.Center;
                var sf = new StringFormat
                {
                    Alignment = a,
                    LineAlignment = StringAlignment.Center
                };
                //页名格式.
                Font fb = new Font("Tahoma", 10, FontStyle.Bold);
                SolidBrush sbb = new SolidBrush(Color.White);
                Font fNormal = new Font("Tahoma", 10);
                SolidBrush sbNormal = new SolidBrush(Color.Black);
                //+号形格式.
                Font fIncreased = new Font("Tahoma", 25, FontStyle.Bold);
                SolidBrush sbIncreasedNormal = new SolidBrush(Color.Black);
                //画刷.
                SolidBrush UnfocusBackBrushWhite = new SolidBrush(Color.White);
                SolidBrush solidBrushFocus = new SolidBrush(Color.FromArgb(231, 149, 0));
                Pen unclickLinePen = new Pen(Color.Gray);
                Pen clickLine = new Pen(Color.Blue, 2);
                clickLine.DashStyle = DashStyle.Dash;
                string pageName = "";
                if (!isPlus)
                {
                    // A page button needs a PskPage in Tag, and its name comes from there.
                    PskPage page = this.Tag as PskPage;
                    pageName = page.PageName;
                    switch (buttonStatus)
                    {
                        //未选中
                        case PageButtonStatusEnum.Normal:
                            gg.FillRectangle(UnfocusBackBrushWhite, new Rectangle(0, 0, Width, Height + 1));
                            gg.DrawRectangle(unclickLinePen, new Rectangle(0, 0, rCC.Width - 1, rCC.Height - 1));
                            //常规页名
                            gg.DrawString(pageName, fNormal, sbNormal, rCC, sf);
                            isSelected = false;
                            break;
                        //按下选择状态，焦点在此控件上，控件背景呈现深黄色并带虚线框
                        case PageButtonStatusEnum.PressedFocus:
                            gg.FillRectangle(solidBrushFocus, new Rectangle(0, 0, Width, Height + 1));
                            gg.DrawRectangle(clickLine, new Rectangle(1, 1, rCC.Width - 2, rCC.Height - 2));
                            gg.DrawString(pageName, fb, sbb, rCC, sf);
                            isSelected = true;
                            break;
                        //按下选择状态，但是焦点不在此控件上，控件背景呈现深黄色
                        case PageButtonStatusEnum.PressedNotFocus:
                            gg.FillRectangle(solidBrushFocus, new Rectangle(0, 0, Width, Height + 1));
                            gg.DrawRectangle(unclickLinePen, new Rectangle(0, 0, rCC.Width - 1, rCC.Height - 1));
                            gg.DrawString(pageName, fb, sbb, rCC, sf);
                            isSelected = false;
                            break;
                        //编辑状态.
                        case PageButtonStatusEnum.Edited:
                            gg.FillRectangle(solidBrushFocus, new Rectangle(0, 0, Width, Height + 1));
                            gg.DrawRectangle(clickLine, new Rectangle(1, 1, rCC.Width - 2, rCC.Height - 2));
                            isSelected = true;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (buttonStatus)
                    {
                        //未选中
                        case PageButtonStatusEnum.Normal:
                            gg.FillRectangle(UnfocusBackBrushWhite, new Rectangle(0, 0, Width, Height + 1));
                            gg.DrawRectangle(unclickLinePen, new Rectangle(0, 0, rCC.Width - 1, rCC.Height - 1));
                            gg.DrawString("+", fIncreased, sbIncreasedNormal, rCC, sf);
                            isSelected = false;
                            break;
                        case PageButtonStatusEnum.PressedFocus:
                            gg.FillRectangle(UnfocusBackBrushWhite, new Rectangle(0, 0, Width, Height + 1));
                            gg.DrawRectangle(clickLine, new Rectangle(1, 1, rCC.Width - 2, rCC.Height - 2));
                            gg.DrawString("+", fIncreased, sbIncreasedNormal, rCC, sf);
                            isSelected = true;
                            break;
                        case PageButtonStatusEnum.PressedNotFocus:
                            gg.FillRectangle(UnfocusBackBrushWhite, new Rectangle(0, 0, Width, Height + 1));
                            gg.DrawRectangle(unclickLinePen, new Rectangle(0, 0, rCC.Width - 1, rCC.Height - 1));
                            gg.DrawString(pageName, fIncreased, sbIncreasedNormal, rCC, sf);
                            isSelected = true;
                            break;
                        case PageButtonStatusEnum.Edited:
                            gg.FillRectangle(UnfocusBackBrushWhite, new Rectangle(0, 0, Width, Height + 1));
                            gg.DrawRectangle(clickLine, new Rectangle(1, 1, rCC.Width - 2, rCC.Height - 2));
                            isSelected = true;
                            break;
                    }
                }
                // Each paint shows or removes the edit box to match the state, so changing
                // buttonStatus and invalidating is what opens or closes editing.
                SetEditTextBox((buttonStatus).Equals(PageButtonStatusEnum.Edited));
                gg.Dispose();
            }

            /// <summary>
            /// With isEdited true, adds an edit box inset 3 pixels on each side and centred
            /// vertically, e.g. width 130 - 6 = 124 and y = (38 - 18) / 2 = 10, fills it with the
            /// page name and focuses it; otherwise disposes and clears all child controls.
            /// </summary>
            private void SetEditTextBox(bool isEdited)
            {
                if (isEdited)
                {
                    int leftRightMargin = 3;
                    NewTextBox newTextBox1 = new NewTextBox { Margin = new Padding(0, 0, 0, 0) };
                    newTextBox1.Width = Width - (leftRightMargin * 2);
                    newTextBox1.Height = 18;
                    int newY = (Height - newTextBox1.Height) / 2;
                    newTextBox1.Location = new Point(leftRightMargin, newY);
                    newTextBox1.Name = "TextBoxPageName";
                    // Tag links the box back to its button, which pc_TextBoxKeyDownEvent reads.
                    newTextBox1.Tag = this;
                    if (!isPlus)
                    {
                        PskPage page = this.Tag as PskPage;
                        newTextBox1.Text = page.PageName;
                    }
                    newTextBox1.KeyDown += newTextBox1_KeyDown;
                    newTextBox1.LostFocus += newTextBox1_LostFocus;
                    newTextBox1.MouseLeave += newTextBox1_MouseLeave;
                    Controls.Add(newTextBox1);
                    newTextBox1.Focus();
                    newTextBox1.Select(newTextBox1.SelectionLength, 0);
                    //自动滚动到光标所在位置
                    newTextBox1.ScrollToCaret();
                }
                else
                {
                    if (Controls.Count > 0)
                    {
                        foreach (Control item in Controls)
                        {
                            item.Dispose();
                        }
                        Controls.Clear();
                    }
                }
            }

            private void newTextBox1_MouseLeave(object sender, EventArgs e)
            {
            }

            private void newTextBox1_LostFocus(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Forwards every key in the edit box to TextBoxKeyDownEvent; the listener decides
            /// which keys matter.
            /// </summary>
            private void newTextBox1_KeyDown(object sender, KeyEventArgs e)
            {
                if (TextBoxKeyDownEvent != null)
                {
                    TextBoxKeyDownEvent(sender, e);
                }
            }
        }
    }
}
