/*
 * Hosts a three-pane shortcut-keyboard editor: the key-setting pane on top, a group page bar in
 * the middle and a category page bar at the bottom. InitPresetkey loads a keyboard into the key
 * pane and fills the category bar with its lowest-numbered page. Choosing a category page reloads
 * the group bar and the key set, while choosing a group page reloads only the key set. Every
 * pane's save event replaces the shared m_PskKeyboard, so later reloads use saved data. WndProc
 * matches the cursor against each pane's screen rectangle to mark exactly one pane as focused.
 * InitPresetkey must run before page events or F5 use the stored keyboard.
 */
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp;
using DevExpress.XtraBars;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    public class ctlFbpPskView : DevExpress.XtraEditors.XtraUserControl
    {
        #region 定义私有变量
        /// <summary>
        /// Region the cursor was in at the last parent notification. It starts as Others, so the
        /// first click in any pane repaints the focus state.
        /// </summary>
        public FbpPskRegionTypeEnum m_lastRegionType = FbpPskRegionTypeEnum.Others;
        public PskKeyboard m_PskKeyboard;
        /// <summary>
        /// 528 is the Win32 WM_PARENTNOTIFY message, which a parent receives when a child window is
        /// created, destroyed or clicked.
        /// </summary>
        private const int WM_PARENTNOTIFY = 528;
        /// <summary>
        /// Kept so page changes and the F5 reload reuse the type given to InitPresetkey.
        /// </summary>
        private PskKeyTypeEnum m_PskKeyTypeEnum = PskKeyTypeEnum.Normal;
        private Control m_Control;
        /// <summary>
        /// Passed through unchanged to the page bars and the key set on every reload.
        /// </summary>
        private string m_pageType = "";
        #endregion

        #region 构造函数
        public ctlFbpPskView()
        {
            InitializeComponent();
            this.BackColor = Color.White;

            // Runs after InitializeComponent because it subscribes to events of the child panes
            // created there.
            InitEvent();

            this.ctlFbpBasePskKey.ctlFbpPskKeySet1.SetMenu(this.ctlFbpBasePskKey.popupMenu1);
            
        }
        #endregion

        #region 初始化快捷键
        /// <summary>
        /// 初始化快捷键
        /// </summary>
        public void InitPresetkey(PskKeyboard data, PskKeyTypeEnum type, string pageType)
        {

            this.m_pageType = pageType;
            m_PskKeyboard = data;
            if (m_PskKeyboard != null)
            {
                // Shows the keyboard's KeyContent in the key pane before the menu and pages are
                // set up.
                this.ctlFbpBasePskKey.Display1(this.m_PskKeyboard.KeyContent);
            }

            this.m_PskKeyTypeEnum = type;
            this.ctlFbpBasePskKey.InitMenu(type);

            PskPage page = null;
            if (data.PskPages != null && data.PskPages.Count > 0)
            {
                // Takes the page with the smallest PageNo, e.g. pages numbered 3, 1, 2 give page
                // 1. If there are no pages, page stays null and is passed on as null.
                page = data.PskPages.OrderBy(p => p.PageNo).First();

            }

            // The first argument false marks the category bar, matching the ctlFbpBasePage(false)
            // instance.
            ctlFbpBaseCategory.ctlFbpPskPageSet1.InitPresetkey(false, data, page, type, m_pageType);

        }
        #endregion

        #region 初始化事件
        private void InitEvent()
        {
            // Both bars share one handler, which tells them apart by the isGroup flag passed with
            // the event.
            ctlFbpBaseCategory.ctlFbpPskPageSet1.PageChangedEvent += ctlFbpPageSet1_PageChangedEvent;
            ctlFbpBaseGroup.ctlFbpPskPageSet1.PageChangedEvent += ctlFbpPageSet1_PageChangedEvent;
            ctlFbpBaseCategory.ctlFbpPskPageSet1.DataSavedEvent += ctlFbpPageSet1_DataSavedEvent;
            ctlFbpBaseGroup.ctlFbpPskPageSet1.DataSavedEvent += ctlFbpPageSet1_DataSavedEvent;

            // All three panes report saves through the same handler, so whichever pane saved last
            // decides m_PskKeyboard.
            ctlFbpBasePskKey.ctlFbpPskKeySet1.DataSavedEvent += ctlFbpPageSet1_DataSavedEvent;

            // Every BarItem in the key pane's bar manager is routed to bbi_ItemClick, which
            // dispatches on the item's Name.
            foreach (object obj in ctlFbpBasePskKey.barManager1.Items)
            {
                if (obj is BarItem)
                {
                    BarItem bbi = obj as BarItem;
                    bbi.ItemClick+=bbi_ItemClick;
                }


            }
            
        }

        void ctlFbpPageSet1_DataSavedEvent(PskKeyboard pskKeyboard)
        {
            // Replaces the shared keyboard reference, so the next page change or F5 reload works
            // from the saved data.
            m_PskKeyboard = pskKeyboard;

            foreach (var page in m_PskKeyboard.PskPages)
            {

            }
        }

        void ctlFbpPageSet1_PageChangedEvent(bool isGroup, PskPage page)
        {

            
          
            // A category page drives the group bar and then the key set. A group page changes only
            // the key set, so the group bar keeps its pages.
            if (isGroup == false)
            {
                this.ctlFbpBaseGroup.ctlFbpPskPageSet1.InitPresetkey(true, m_PskKeyboard, page, m_PskKeyTypeEnum, m_pageType);
                ctlFbpBasePskKey.ctlFbpPskKeySet1.InitPresetkey(m_PskKeyboard, page, m_PskKeyTypeEnum, m_pageType);
            }
            else
            {
                ctlFbpBasePskKey.ctlFbpPskKeySet1.InitPresetkey(m_PskKeyboard, page, m_PskKeyTypeEnum, m_pageType);
            }
            
        }

        private void bbi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            BarItem bbi = e.Item;
            if (bbi == null)
                return;
            // Matching is by item Name, and any item whose name is not one of these three does
            // nothing.
            if (bbi.Name == "bbiBack")
            {
                this.ctlFbpBasePskKey.ctlFbpPskKeySet1.Back();
            }
            else if (bbi.Name == "bbiDelete")
            {
                this.ctlFbpBasePskKey.ctlFbpPskKeySet1.Delete();
            }
            else if (bbi.Name == "bbiEdit")
            {
                this.ctlFbpBasePskKey.ctlFbpPskKeySet1.EditOne();
            }




        }




        #endregion

        private void cbeePluList_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Acts only when m_Control holds a ctlFbpPluAdd; otherwise the key set's FolderNo is
            // left as it was.
            ctlFbpPluAdd pluAdd = m_Control as ctlFbpPluAdd;
            if (pluAdd == null)
                return;
            int nFolderNo = pluAdd.GetFolderNo();

            ctlFbpBasePskKey.ctlFbpPskKeySet1.FolderNo = nFolderNo;

        }

        #region 按钮事件

        private void ctlFbpPskView_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than F5, including F5 with a modifier, is ignored because KeyData
            // includes modifier flags.
            if (e.KeyData != Keys.F5)
            {
                return;
            }

            // Rebuilds the view from the stored keyboard, so the category bar returns to its
            // lowest-numbered page.
            InitPresetkey(m_PskKeyboard, m_PskKeyTypeEnum,m_pageType);
        }

        #endregion

        /// <summary>
        /// Removes every page whose PageType equals the FbpPskPageTypeEnum member named by
        /// pageType. Enum.Parse throws if the name is not a member of that enum.
        /// </summary>
        public void DeletePskPages(string pageType)
        {
            if (m_PskKeyboard != null && m_PskKeyboard.PskPages != null && m_PskKeyboard.PskPages.Count > 0)
            {
                List<string> pageIds = new List<string>();
                List<PskPage> delPageds = new List<PskPage>();
                // Matches are collected first and removed afterwards, because removing from
                // PskPages inside this foreach would throw.
                foreach (PskPage page in m_PskKeyboard.PskPages)
                {

                    if (page.PageType == (int)Enum.Parse(typeof(FbpPskPageTypeEnum), pageType))
                    {
                        pageIds.Add(page.Id);
                        delPageds.Add(page);
                        
                    }
                }
                if (pageIds != null && pageIds.Count > 0)
                {
                    string sMesPage = "";
                    // All matching Ids are sent in one call before the pages are removed from the
                    // in-memory keyboard.
                    MyModule.Instance.DeletePskPage(pageIds, out sMesPage);

                    foreach (PskPage del in delPageds)
                    {
                        m_PskKeyboard.PskPages.Remove(del);
                    }
                }
            }

        }

        #region 鼠标消息WndProc
        /// <summary>
        /// 鼠标消息WndProc
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_PARENTNOTIFY)
            {
                // Cursor.Position is in screen coordinates, so each pane's client rectangle is
                // converted with RectangleToScreen before it is tested.
                Point curPos = Cursor.Position;
                Rectangle category = this.ctlFbpBaseCategory.ctlFbpPskPageSet1.ClientRectangle;
                category = this.ctlFbpBaseCategory.ctlFbpPskPageSet1.RectangleToScreen(category);

                Rectangle group = this.ctlFbpBaseGroup.ctlFbpPskPageSet1.ClientRectangle;
                group = this.ctlFbpBaseGroup.ctlFbpPskPageSet1.RectangleToScreen(group);

                Rectangle prKey = this.ctlFbpBasePskKey.ctlFbpPskKeySet1.ClientRectangle;
                prKey = this.ctlFbpBasePskKey.ctlFbpPskKeySet1.RectangleToScreen(prKey);

                // On every notification, the search label text is reset from the translation table
                // and the label is hidden, whichever region is hit.
                this.ctlFbpBasePskKey.lblSearch.Text = LanguageTranslate.GetText("ui_presetkey_search_plu") + " :";
                this.ctlFbpBasePskKey.lblSearch.Visible = false; 

                // Regions are tested in the order category, group, key pane, and the first one
                // containing the cursor wins.
                if (category.Contains(curPos))
                {
                    //光标位于“快捷键种类”区域
                    if (!FbpPskRegionTypeEnum.Category.Equals(m_lastRegionType))
                    {
                        this.ctlFbpBaseCategory.m_isFocus = true;
                        this.ctlFbpBaseCategory.tableLayoutPanel1.Invalidate();
                        this.ctlFbpBaseGroup.m_isFocus = false;
                        this.ctlFbpBaseGroup.tableLayoutPanel1.Invalidate();
                        this.ctlFbpBaseGroup.ctlFbpPskPageSet1.SetLoseFocus();
                        this.ctlFbpBasePskKey.m_isFocus = false;
                        this.ctlFbpBasePskKey.tableLayoutPanel1.Invalidate();
                        this.ctlFbpBasePskKey.ctlFbpPskKeySet1.SetLoseFocus();
                    }
                    m_lastRegionType = FbpPskRegionTypeEnum.Category;
                }
                else if (group.Contains(curPos))
                {
                    //光标位于“快捷键分组”区域
                    if (!FbpPskRegionTypeEnum.Group.Equals(m_lastRegionType))
                    {
                        this.ctlFbpBaseCategory.m_isFocus = false;
                        this.ctlFbpBaseCategory.tableLayoutPanel1.Invalidate();
                        this.ctlFbpBaseCategory.ctlFbpPskPageSet1.SetLoseFocus();
                        this.ctlFbpBaseGroup.m_isFocus = true;
                        this.ctlFbpBaseGroup.tableLayoutPanel1.Invalidate();
                        this.ctlFbpBasePskKey.m_isFocus = false;
                        this.ctlFbpBasePskKey.tableLayoutPanel1.Invalidate();
                        this.ctlFbpBasePskKey.ctlFbpPskKeySet1.SetLoseFocus();
                    }
                    m_lastRegionType = FbpPskRegionTypeEnum.Group;
                }
                else if (prKey.Contains(curPos))
                {
                    //光标位于“按键设定”区域
                    if (!FbpPskRegionTypeEnum.PskKey.Equals(m_lastRegionType))
                    {
                        this.ctlFbpBaseCategory.m_isFocus = false;
                        this.ctlFbpBaseCategory.tableLayoutPanel1.Invalidate();
                        this.ctlFbpBaseCategory.ctlFbpPskPageSet1.SetLoseFocus();
                        this.ctlFbpBaseGroup.m_isFocus = false;
                        this.ctlFbpBaseGroup.tableLayoutPanel1.Invalidate();
                        this.ctlFbpBaseGroup.ctlFbpPskPageSet1.SetLoseFocus();
                        this.ctlFbpBasePskKey.m_isFocus = true;
                        this.ctlFbpBasePskKey.tableLayoutPanel1.Invalidate();
                    }
                    m_lastRegionType = FbpPskRegionTypeEnum.PskKey;
                }
                else
                {
                    //光标位于“其他”区域
                    this.ctlFbpBaseCategory.m_isFocus = false;
                    this.ctlFbpBaseCategory.tableLayoutPanel1.Invalidate();
                    this.ctlFbpBaseCategory.ctlFbpPskPageSet1.SetLoseFocus();
                    this.ctlFbpBaseGroup.m_isFocus = false;
                    this.ctlFbpBaseGroup.tableLayoutPanel1.Invalidate();
                    this.ctlFbpBaseGroup.ctlFbpPskPageSet1.SetLoseFocus();
                    this.ctlFbpBasePskKey.m_isFocus = false;
                    this.ctlFbpBasePskKey.tableLayoutPanel1.Invalidate();
                    this.ctlFbpBasePskKey.ctlFbpPskKeySet1.SetLoseFocus();
                    m_lastRegionType = Landavio.Store.Common.FbpPskRegionTypeEnum.Others;
                }
            }
            // Always forwarded, so the base control still handles WM_PARENTNOTIFY and all other
            // messages.
            base.WndProc(ref m);
        }

        /// <summary> 
        /// 将当前浏览器失去焦点
        /// </summary> 
        public void SetLoseFocus()
        {
            // Clears focus on all three panes without resetting m_lastRegionType, so WndProc still
            // treats the last pane entered as current.
            this.ctlFbpBaseCategory.m_isFocus = false;
            this.ctlFbpBaseCategory.tableLayoutPanel1.Invalidate();
            this.ctlFbpBaseCategory.ctlFbpPskPageSet1.SetLoseFocus();
            this.ctlFbpBaseGroup.m_isFocus = false;
            this.ctlFbpBaseGroup.tableLayoutPanel1.Invalidate();
            this.ctlFbpBaseGroup.ctlFbpPskPageSet1.SetLoseFocus();
            this.ctlFbpBasePskKey.m_isFocus = false;
            this.ctlFbpBasePskKey.tableLayoutPanel1.Invalidate();
            this.ctlFbpBasePskKey.ctlFbpPskKeySet1.SetLoseFocus();
        }
        #endregion

        #region 设计器自动生成部分
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlFbpBaseCategory = new ctlFbpBasePage(false);
            this.ctlFbpBaseGroup = new ctlFbpBasePage(true);
            this.ctlFbpBasePskKey = new ctlFbpBasePskKey();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 894F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1217, 894);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ctlFbpBaseCategory, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.ctlFbpBaseGroup, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.ctlFbpBasePskKey, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1217, 894);
            this.tableLayoutPanel3.TabIndex = 34;
            // 
            // ctlFbpBaseCategory
            // 
            this.ctlFbpBaseCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.ctlFbpBaseCategory.Appearance.Options.UseFont = true;
            this.ctlFbpBaseCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFbpBaseCategory.Location = new System.Drawing.Point(3, 798);
            this.ctlFbpBaseCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctlFbpBaseCategory.Name = "ctlFbpBaseCategory";
            this.ctlFbpBaseCategory.Size = new System.Drawing.Size(1211, 92);
            this.ctlFbpBaseCategory.TabIndex = 10;
            // 
            // ctlFbpBaseGroup
            // 
            this.ctlFbpBaseGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.ctlFbpBaseGroup.Appearance.Options.UseFont = true;
            this.ctlFbpBaseGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFbpBaseGroup.Location = new System.Drawing.Point(3, 698);
            this.ctlFbpBaseGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctlFbpBaseGroup.Name = "ctlFbpBaseGroup";
            this.ctlFbpBaseGroup.Size = new System.Drawing.Size(1211, 92);
            this.ctlFbpBaseGroup.TabIndex = 11;
            // 
            // ctlFbpBasePskKey
            // 
            this.ctlFbpBasePskKey.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.ctlFbpBasePskKey.Appearance.Options.UseFont = true;
            this.ctlFbpBasePskKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFbpBasePskKey.Location = new System.Drawing.Point(3, 4);
            this.ctlFbpBasePskKey.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctlFbpBasePskKey.Name = "ctlFbpBasePskKey1";
            this.ctlFbpBasePskKey.Size = new System.Drawing.Size(1211, 686);
            this.ctlFbpBasePskKey.TabIndex = 12;
            // 
            // ctlFbpPskView
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlFbpPskView";
            this.Size = new System.Drawing.Size(1217, 894);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctlFbpPskView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Category bar, placed in the bottom 100-pixel row of tableLayoutPanel3 and public so that
        /// callers can reach its page set.
        /// </summary>
        public ctlFbpBasePage ctlFbpBaseCategory;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Group bar, placed in the middle 100-pixel row.
        /// </summary>
        public ctlFbpBasePage ctlFbpBaseGroup;
        /// <summary>
        /// Key-setting pane, placed in the top row that takes the remaining height.
        /// </summary>
        public ctlFbpBasePskKey ctlFbpBasePskKey;

    }
}
