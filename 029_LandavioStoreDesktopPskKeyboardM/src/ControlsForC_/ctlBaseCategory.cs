/*
 * Edits the category list of a preset keyboard as a tree: each root node carries a PskPage in its
 * Tag, and its child nodes stand for that page's numbered layers. InitPresetkey fills the tree and
 * fixes the mode, and GetValue reads the roots back in display order. The buttons and popup menu
 * add, delete, edit or reorder categories and layers. Deletions and layer additions call
 * MyModule.Instance first and leave the tree untouched if it reports an error. After a change,
 * treeListCategory_MouseUp recomputes which actions are enabled and raises PageChagedEvent, and
 * layer changes also rewrite the affected page's PskKeys in memory.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{

    public partial class ctlBaseCategory : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised with a layer index, a page and a changed flag. A reorder or layer deletion sends
        /// -999 with null and true, and an added layer sends its number and page with true.
        /// Selection refresh sends a layer index, 1 for a Group root, or -1 with null, always with
        /// false.
        /// </summary>
        public event PageChaged PageChagedEvent;
        /// <summary>
        /// Cap on root categories, checked in treeListCategory_MouseUp for Group mode or the
        /// MEMBERFUN page type; InitPresetkey raises it from 3 to 6 for MEMBERFUN.
        /// </summary>
        private int funMax = 3;
        /// <summary>
        /// Keyboard given to InitPresetkey and handed to the add and edit dialogs; it stays null
        /// when the type is None.
        /// </summary>
        PskKeyboard m_PskKeyboard;
        /// <summary>
        /// Dialog size for ctlNewType; frmNewTypeSize1 is the taller size used with
        /// ctlNewTypeForPlu in List mode.
        /// </summary>
        Size frmNewTypeSize = new Size(300, 200);
        Size frmNewTypeSize1 = new Size(300, 230);
        /// <summary>
        /// Mode set in InitPresetkey. List selects the ctlNewTypeForPlu dialog, Group hides the
        /// layer buttons and caps categories, and Function blocks adding while exactly one root
        /// exists.
        /// </summary>
        PskKeyTypeEnum m_PskKeyTypeEnum = PskKeyTypeEnum.List;
        /// <summary>
        /// Page type string, compared against PskPageTypeEnum.MEMBERFUN.ToString() for the category
        /// cap and passed to GetKeyLocation when keys are adjusted.
        /// </summary>
        string m_pageType = "";
        /// <summary>
        /// Builds the controls, applies translated captions and wires handlers, then disables every
        /// selection-dependent action so only adding a category works before a node is chosen; the
        /// popup menu is attached after its items are disabled.
        /// </summary>
        public ctlBaseCategory()
        {
            InitializeComponent();
            SetLanguage();
            InitEvent();
            treeListCategory.SetFullRowSelect(true);
            treeListCategory.CanAutoWidth = true;
            treeListCategory.CanShowRoot = true;
            btnAddPage.Enabled = false;
            btnDeleteCategory.Enabled = false;
            btnDeletePage.Enabled = false;
            bbiUpdate.Enabled = false;
            bbiDelete.Enabled = false;
            btnMoveUp.Enabled = false;
            btnMoveDown.Enabled = false;
            treeListCategory.TreeListPopupMenu = popupMenu1;
        }
        /// <summary>
        /// Replaces the designer captions with translated text looked up by key: buttons and the
        /// group caption from LanguageTranslate, menu items from CommonText.
        /// </summary>
        private void SetLanguage()
        {
            btnAddCategory.Text = LanguageTranslate.GetText("ui_presetkey_new_category");
            btnDeleteCategory.Text = LanguageTranslate.GetText("ui_presetkey_delete_category");
            btnAddPage.Text = LanguageTranslate.GetText("ui_presetkey_new_page");
            btnDeletePage.Text = LanguageTranslate.GetText("ui_presetkey_delete_page");
            gcCategory.Text = LanguageTranslate.GetText("ui_category_name");
            this.bbiUpdate.Caption = CommonText.GetCommonText(TextType.Edit);
            this.bbiDelete.Caption = CommonText.GetCommonText(TextType.Delete);

            this.btnMoveUp.Text = LanguageTranslate.GetText("ui_presetkey_category_move_up");
            this.btnMoveDown.Text = LanguageTranslate.GetText("ui_presetkey_category_move_down");
        }

        /// <summary>
        /// 获取分类页，并按顺序设置PageNo
        /// </summary>
        /// <returns></returns>
        public List<PskPage> GetValue()
        {
            // Numbers PageNo from 0 in root order and returns those pages, changing the PskPage
            // objects in place. Roots whose Tag is not a PskPage are skipped and use no number, so
            // roots A, an untagged node and B give A=0 and B=1.
            List<PskPage> listPskPage = new List<PskPage>();
            int pageNo = 0;
            foreach (TreeListNode node in treeListCategory.Nodes)
            {
                PskPage pskPage = node.Tag as PskPage;
                if (pskPage == null) continue;
                pskPage.PageNo = pageNo;
                pageNo++;
                listPskPage.Add(pskPage);
            }
            return listPskPage;
        }
        /// <summary>
        /// 初始化预设键
        /// </summary>
        /// <param name="data">预设键对象</param>
        /// <param name="type">预设键类型</param>
        /// <param name="pageType">页面类型</param>
        public void InitPresetkey(PskKeyboard data, PskKeyTypeEnum type, string pageType)
        {
            // MEMBERFUN raises the category cap before anything else, so the refresh at the end
            // already uses 6.
            if (pageType == PskPageTypeEnum.MEMBERFUN.ToString())
            {
                funMax = 6;
            }
            m_pageType = pageType;
            this.m_PskKeyTypeEnum = type;
            // Group mode hides layer add and delete; None disables the whole control and returns
            // before storing the keyboard or loading anything.
            if (type == PskKeyTypeEnum.Group)
            {
                btnDeletePage.Visible = false;
                btnAddPage.Visible = false;
            }
            else if (type == PskKeyTypeEnum.None)
            {
                this.Enabled = false;
                return;
            }
            m_PskKeyboard = data;

            // With no pages the tree stays empty and no refresh runs, leaving the constructor's
            // button states.
            if (data.PskPages == null || data.PskPages.Count <= 0) return;
            treeListCategory.BeginUpdate();
            // Roots are added in PageNo order, which is the order GetValue later renumbers from.
            var pskPages = data.PskPages.OrderBy(p => p.PageNo).ToList();
            foreach (var page in pskPages)
            {
                // Pages with IsGroup other than zero get no node here.
                if (page.IsGroup != 0) continue;
                var treeListNode = treeListCategory.AppendNode(new object[] { page }, -1);
                treeListNode.Tag = page;
                // Adds one child per layer, named by PskHelper.GetPageName counting from 1, so a
                // LayerCount of 3 yields children for layers 1, 2 and 3.
                if (page.LayerCount > 0)
                {
                    for (int j = 0; j < page.LayerCount; j++)
                    {
                        treeListCategory.AppendNode(new object[] { PskHelper.GetPageName(j + 1) }, treeListNode);
                    }
                }
            }
            treeListCategory.ExpandAll();
            treeListCategory.EndUpdate();
            // Called with nulls to set button states and notify subscribers once loading ends.
            treeListCategory_MouseUp(null, null);
        }

        /// <summary>
        /// 更改分类后 相同的替换
        /// </summary>
        /// <param name="oldGroup"></param>
        /// <param name="pskPage"></param>
        public void ChangeGroup(string oldGroup, PskPage pskPage)
        {
            // Every GroupKey key on a root page whose title equals oldGroup takes the given page's
            // name, image name and image bytes. Only pages held by root nodes are searched.
            foreach (TreeListNode nodePage in treeListCategory.Nodes)
            {
                PskPage page = nodePage.Tag as PskPage;
                if (page == null) continue;
                foreach (var item in page.PskKeys)
                {
                    if (item.KeyType == (int)PskKeyTypeEnum.GroupKey && item.KeyTitle == oldGroup)
                    {
                        item.KeyTitle = pskPage.PageName;
                        item.ImageName = pskPage.ImageName;
                        item.ImageBytes = pskPage.ImageBytes;
                    }
                }
            }
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            // Wires the tree and button handlers; most handlers below finish by calling
            // treeListCategory_MouseUp so button states follow the changed tree.
            this.treeListCategory.MouseUp += new MouseEventHandler(treeListCategory_MouseUp);
            this.treeListCategory.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeListCategory_FocusedNodeChanged);
            //事件
            this.btnAddCategory.Click += new EventHandler(btnAddCategory_Click);
            this.btnAddPage.Click += new EventHandler(btnAddPage_Click);
            this.btnDeleteCategory.Click += new EventHandler(btnDeleteCategory_Click);
            this.btnDeletePage.Click += new EventHandler(btnDeletePage_Click);
            this.bbiUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiUpdate_ItemClick);
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiDelete_ItemClick);

            this.btnMoveUp.Click += new EventHandler(btnMoveUp_Click);
            this.btnMoveDown.Click += new EventHandler(btnMoveDown_Click);
        }
        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnMoveDown_Click(object sender, EventArgs e)
        {
            // Moves the first selected node one slot later among its siblings, doing nothing when
            // it has no next sibling. It then refreshes and raises -999 with changed set to true.
            if (treeListCategory.Selection == null || treeListCategory.Selection.Count <= 0) return;
            var node = treeListCategory.Selection[0];
            if (node == null || node.NextNode == null) return;
            int index = treeListCategory.GetNodeIndex(node);
            treeListCategory.SetNodeIndex(node, index + 1);
            treeListCategory_MouseUp(null, null);
            if (this.PageChagedEvent != null)
            {
                PageChagedEvent.Invoke(-999, null, true);
            }
        }
        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnMoveUp_Click(object sender, EventArgs e)
        {
            // Mirror of btnMoveDown_Click, moving one slot earlier. There is no PrevNode check
            // here; treeListCategory_MouseUp enables this button only when a previous sibling
            // exists.
            if (treeListCategory.Selection == null || treeListCategory.Selection.Count <= 0) return;
            var node = treeListCategory.Selection[0];
            int index = treeListCategory.GetNodeIndex(node);
            treeListCategory.SetNodeIndex(node, index - 1);
            treeListCategory_MouseUp(null, null);
            if (this.PageChagedEvent != null)
            {
                PageChagedEvent.Invoke(-999, null, true);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Routes the popup delete by node kind: a node whose Tag holds a PskPage goes to
            // category deletion, and any other node goes to layer deletion.
            if (treeListCategory.Selection == null || treeListCategory.Selection.Count <= 0) return;
            PskPage page = treeListCategory.Selection[0].Tag as PskPage;
            if (page == null)
            {
                btnDeletePage_Click(null, null);
                return;
            }
            btnDeleteCategory_Click(null, null);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bbiUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Edits the selected root in a modal dialog: ctlNewTypeForPlu at the taller size in
            // List mode, ctlNewType otherwise. treeListCategory_MouseUp enables this menu item
            // only when exactly one root is selected, which is what makes Selection[0] present.
            if (m_PskKeyTypeEnum == PskKeyTypeEnum.List)
            {
                var node = treeListCategory.Selection[0];

                ctlNewTypeForPlu ctlNewPsk = new ctlNewTypeForPlu();
                ctlNewPsk.Init(false, m_PskKeyboard, this.m_PskKeyTypeEnum, m_pageType);
                PskPage page = node.Tag as PskPage;
                if (page == null) return;
                // The dialog works on a clone, so cancelling leaves the node's page unchanged. On
                // OK, the dialog's m_PskPage replaces both the cell value and the Tag.
                ctlNewPsk.FillData(page.Clone() as PskPage);
                XtraForm frm = CommonMethods.CreateForm(ctlNewPsk, CommonText.GetCommonText(TextType.Edit));
                frm.Size = frmNewTypeSize1;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var pskPage = ctlNewPsk.m_PskPage;
                    node.SetValue(0, pskPage);
                    node.Tag = pskPage;
                }
                frm.Dispose();
            }
            else
            {
                var node = treeListCategory.Selection[0];

                // Same flow as the List branch, using the ctlNewType dialog and frmNewTypeSize.
                ctlNewType ctlNewPsk = new ctlNewType();
                ctlNewPsk.Init(false, m_PskKeyboard, this.m_PskKeyTypeEnum, m_pageType);
                PskPage page = node.Tag as PskPage;
                if (page == null) return;
                ctlNewPsk.FillData(page.Clone() as PskPage);
                XtraForm frm = CommonMethods.CreateForm(ctlNewPsk, CommonText.GetCommonText(TextType.Edit));
                frm.Size = frmNewTypeSize;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var pskPage = ctlNewPsk.m_PskPage;
                    node.SetValue(0, pskPage);
                    node.Tag = pskPage;
                }
                frm.Dispose();
            }
        }

        void treeListCategory_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Collapses any multi-selection to the focused node, then refreshes, so keyboard
            // navigation acts like a single click.
            if (treeListCategory.FocusedNode == null) return;
            treeListCategory.Selection.Clear();
            treeListCategory.Selection.Add(treeListCategory.FocusedNode);
            treeListCategory_MouseUp(null, null);
        }
        /// <summary>
        /// 鼠标点击选择节点 发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void treeListCategory_MouseUp(object sender, MouseEventArgs e)
        {
            // Starts from a reset state, with menu items and move buttons off and add category on,
            // then re-enables actions by selection.
            bbiUpdate.Enabled = false;
            bbiDelete.Enabled = false;
            btnMoveUp.Enabled = false;
            btnMoveDown.Enabled = false;
            btnAddCategory.Enabled = true;
            // Anything other than exactly one selected node disables the category and layer
            // actions.
            if (treeListCategory.Selection == null || treeListCategory.Selection.Count != 1)
            {
                btnDeleteCategory.Enabled = false;
                btnDeletePage.Enabled = false;
                btnAddPage.Enabled = false;
            }
            else
            {
                bbiDelete.Enabled = true;
                // A root allows edit, category delete and moves toward existing siblings, while a
                // layer child allows only layer delete. Add layer is allowed for both because
                // btnAddPage_Click climbs to the parent.
                if (treeListCategory.Selection[0].ParentNode == null)
                {
                    bbiUpdate.Enabled = true;
                    btnDeleteCategory.Enabled = true;
                    btnDeletePage.Enabled = false;
                    btnMoveUp.Enabled = treeListCategory.Selection[0].PrevNode != null;
                    btnMoveDown.Enabled = treeListCategory.Selection[0].NextNode !=null;
                }
                else
                {
                    btnDeleteCategory.Enabled = false;
                    btnDeletePage.Enabled = true;
                }
                btnAddPage.Enabled = true;
            }

            // Function mode blocks adding when exactly one root exists. Group mode or the
            // MEMBERFUN type blocks it once the root count reaches funMax, for example 6 roots
            // with MEMBERFUN.
            if (m_PskKeyTypeEnum == PskKeyTypeEnum.Function)
            {
                if (treeListCategory.Nodes.Count == 1)
                {
                    this.btnAddCategory.Enabled = false;
                }
            }
            else if (m_PskKeyTypeEnum == PskKeyTypeEnum.Group  || m_pageType == PskPageTypeEnum.MEMBERFUN.ToString())
            {
                if (treeListCategory.Nodes.Count >= funMax)
                {
                    this.btnAddCategory.Enabled = false;
                }
            }

            // A layer child sends the index parsed from its display text with its parent page, and
            // a Group-mode root sends 1 with its page. Anything else, including no selection or a
            // child whose parent lacks a PskPage, sends -1 with null.
            if (this.PageChagedEvent != null)
            {
                if (treeListCategory.Selection != null && treeListCategory.Selection.Count > 0 )
                {
                    //Page
                    if (treeListCategory.Selection[0].ParentNode != null)
                    {
                        PskPage page = treeListCategory.Selection[0].ParentNode.Tag as PskPage;
                        if (page != null)
                        {
                            this.PageChagedEvent.Invoke(PskHelper.GetPageIndex(treeListCategory.Selection[0].GetDisplayText(0)), page, false);
                            return;
                        }
                    }
                    //Group
                    else if (m_PskKeyTypeEnum == PskKeyTypeEnum.Group)
                    {
                        PskPage page = treeListCategory.Selection[0].Tag as PskPage;
                        if (page != null)
                        {
                            this.PageChagedEvent.Invoke(1, page, false);
                            return;
                        }
                    }
                }
                this.PageChagedEvent.Invoke(-1, null, false);
            }




        }
        /// <summary>
        /// 删除页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnDeletePage_Click(object sender, EventArgs e)
        {
            // Deletes the selected layer after confirmation. DeletePage receives the parent page
            // id and the index parsed from the node text, and a non-empty errMsg stops before the
            // tree or the keys change.
            if (treeListCategory.Selection != null && treeListCategory.Selection.Count > 0)
            {
                var parentNode = treeListCategory.Selection[0].ParentNode;
                if (parentNode != null)
                {
                    var parentTagPage = parentNode.Tag as PskPage;
                    if (parentTagPage != null)
                    {
                        int pageIndex = PskHelper.GetPageIndex(treeListCategory.Selection[0].GetDisplayText(0));
                        if (XtraMessageBox.Show(CommonText.GetCommonText(TextType.DeleteNote), CommonText.GetCommonText(TextType.Question), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;
                        string errMsg = "";
                        MyModule.Instance.DeletePage(parentTagPage.Id, pageIndex, out errMsg);
                        if (!String.IsNullOrEmpty(errMsg))
                        {
                            XtraMessageBox.Show(errMsg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // From here LayerCount counts only the remaining layers, which the
                        // last-layer test below relies on.
                        parentTagPage.LayerCount -= 1;
                       

                        treeListCategory.BeginUpdate();
                        treeListCategory.Nodes.Remove(treeListCategory.Selection[0]);

                        // Renumbers the parent's children 1..n so their texts stay in step with
                        // GetPageIndex; deleting layer 2 of 3 renames the old layer 3 to layer 2.
                        int pageNextIndex = 1;
                        foreach (TreeListNode nodePageName in parentNode.Nodes)
                        {
                            nodePageName.SetValue(0, PskHelper.GetPageName(pageNextIndex));
                            pageNextIndex++;
                        }                        

                        //if this page's psk interfere last n-1 page; delete the interval pages
                        if (parentTagPage.PskKeys != null && parentTagPage.PskKeys.Count > 0)
                        {
                            // Walks the keys backward so RemoveAt does not skip entries. Edge keys
                            // on the neighbouring layer are rewritten first, then keys of the
                            // deleted layer are removed and higher layers drop by one.
                            for (int i = parentTagPage.PskKeys.Count - 1; i >= 0; i--)
                            {
                                KeyLocationEnum location = PskHelper.GetKeyLocation(parentTagPage.KeyboardTypeDetail.RowCount, parentTagPage.KeyboardTypeDetail.ColumnCount,
                                    parentTagPage.PskKeys[i].RowNo, parentTagPage.PskKeys[i].ColumnNo,
                                    m_pageType == PskPageTypeEnum.MEMBERFUN.ToString());
                                // For a layer above 1, keys change only when it was the last
                                // layer, that is when pageIndex equals LayerCount + 1 after the
                                // decrement. Deleting layer 3 of 3 gives 3 == 2 + 1 and adjusts
                                // layer 2; deleting layer 2 of 3 skips this.
                                if (pageIndex > 1)
                                {
                                    if (parentTagPage.PskKeys[i].LayerNo == pageIndex - 1 &&
                                        pageIndex == parentTagPage.LayerCount + 1)
                                    {
                                        // If the new last layer is layer 1, only its Last key is
                                        // cleared. Otherwise LastSecond is cleared, and Last is
                                        // cleared and then replaced through SetPreviousObject.
                                        if (pageIndex - 1 == 1)
                                        {
                                            if (location == KeyLocationEnum.Last)
                                            {
                                                PskHelper.ClearPsk(parentTagPage.PskKeys[i]);
                                            }
                                        }
                                        else if (location == KeyLocationEnum.LastSecond)
                                        {
                                            PskHelper.ClearPsk(parentTagPage.PskKeys[i]);
                                        }
                                        else if (location == KeyLocationEnum.Last)
                                        {
                                            PskHelper.ClearPsk(parentTagPage.PskKeys[i]);
                                            parentTagPage.PskKeys[i] = PskHelper.SetPreviousObject(parentTagPage.PskKeys[i]);
                                        }
                                    }
                                }
                                else
                                {
                                    // Deleting layer 1 adjusts layer 2. Its LastSecond key is
                                    // cleared, and its Last key is cleared and replaced through
                                    // SetNextObject only when parentNode has more than one child.
                                    if (parentTagPage.PskKeys[i].LayerNo == pageIndex + 1)
                                    {
                                        if (location == KeyLocationEnum.LastSecond)
                                        {
                                            PskHelper.ClearPsk(parentTagPage.PskKeys[i]);
                                        }
                                        else if (location == KeyLocationEnum.Last)
                                        {
                                            PskHelper.ClearPsk(parentTagPage.PskKeys[i]);
                                            if (parentNode.Nodes.Count>1)
                                                parentTagPage.PskKeys[i] = PskHelper.SetNextObject(parentTagPage.PskKeys[i]);
                                        }
                                    }
                                }
                                // Runs for every key after the edge handling, on the possibly
                                // replaced key object; keys above the deleted layer move down one,
                                // so old layer 3 keys become layer 2.
                                if (parentTagPage.PskKeys[i].LayerNo == pageIndex)
                                {
                                    parentTagPage.PskKeys.RemoveAt(i);
                                }
                                else
                                {
                                    if (parentTagPage.PskKeys[i].LayerNo > pageIndex)
                                    {
                                        parentTagPage.PskKeys[i].LayerNo -= 1;
                                    }
                                }
                                    
                                
                            }
                        }
                        // Stores the same page object back in the Tag, then refreshes and raises
                        // -999 with changed set to true.
                        parentNode.Tag = parentTagPage;
                        treeListCategory.EndUpdate();
                        treeListCategory_MouseUp(null, null);
                        if (this.PageChagedEvent != null)
                        {
                            PageChagedEvent.Invoke(-999, null, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnDeleteCategory_Click(object sender, EventArgs e)
        {
            // Deletes the first selected node after confirmation by passing its id alone to
            // DeletePskPage. Layer children have no PskPage tag and return early, and on errMsg
            // the node stays.
            if (treeListCategory.Selection == null || treeListCategory.Selection.Count <= 0) return;

            var tagPage = treeListCategory.Selection[0].Tag as PskPage;
            if (tagPage == null) return;
            if (XtraMessageBox.Show(CommonText.GetCommonText(TextType.DeleteNote), CommonText.GetCommonText(TextType.Question), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            List<string> listId = new List<string>();
            listId.Add(tagPage.Id);
            string errMsg = "";
            MyModule.Instance.DeletePskPage(listId, out errMsg);
            if (!String.IsNullOrEmpty(errMsg))
            {
                XtraMessageBox.Show(errMsg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            treeListCategory.BeginUpdate();
            treeListCategory.Nodes.Remove(treeListCategory.Selection[0]);
            treeListCategory.EndUpdate();
            treeListCategory_MouseUp(null, null);
        }
        /// <summary>
        /// 添加页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAddPage_Click(object sender, EventArgs e)
        {
            // Adds a layer to the selected category, or to the parent category when a layer child
            // is selected. LayerCount is raised before InsertOrUpdatePskPage and restored if
            // errMsg comes back, so the in-memory count matches when saving fails.
            var node = treeListCategory.Selection[0];
            if (node.ParentNode != null)
            {
                node = node.ParentNode;
            }
            var pskPage = node.Tag as PskPage; 
            if (pskPage == null) return;
            pskPage.LayerCount += 1;
            string errMsg = "";
            MyModule.Instance.InsertOrUpdatePskPage(pskPage, out errMsg);
            if (!String.IsNullOrEmpty(errMsg))
            {
                pskPage.LayerCount -= 1;
                XtraMessageBox.Show(errMsg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The new layer's number is one past the current child count, so a category with 2
            // layers gets layer 3.
            int pageIndex = node.Nodes.Count + 1;
            TreeListNode childnode = treeListCategory.AppendNode(new object[] { PskHelper.GetPageName(pageIndex) }, node);
            treeListCategory.ExpandAll();
            // The refresh runs while the old selection is still set and the new child is selected
            // afterwards; the last two lines of the method set the delete buttons for a selected
            // layer by hand.
            treeListCategory_MouseUp(null, null);
            treeListCategory.Selection.Clear();
            treeListCategory.Selection.Add(childnode);
            
            // When the new layer is above 1, edge keys on the previous last layer are rewritten.
            // If that layer is 1, its Last key goes through SetNextObject; otherwise LastSecond
            // goes through SetPreviousObject and Last through SetNextObject.
            if (pageIndex>1 && pskPage.PskKeys!=null && pskPage.PskKeys.Count>0)
            {
                for (int i = pskPage.PskKeys.Count-1; i >= 0; i--)
                {
                    if (pskPage.PskKeys[i].LayerNo == pageIndex - 1)
                    {
                        KeyLocationEnum location = PskHelper.GetKeyLocation(pskPage.KeyboardTypeDetail.RowCount, pskPage.KeyboardTypeDetail.ColumnCount,
                            pskPage.PskKeys[i].RowNo, pskPage.PskKeys[i].ColumnNo, m_pageType == PskPageTypeEnum.MEMBERFUN.ToString());
                        if (pageIndex - 1 == 1)
                        {                            
                            if (location == KeyLocationEnum.Last)
                            {
                                pskPage.PskKeys[i] = PskHelper.SetNextObject(pskPage.PskKeys[i]);
                            }
                        }
                        else if (location == KeyLocationEnum.LastSecond)
                        {                            
                            pskPage.PskKeys[i] = PskHelper.SetPreviousObject(pskPage.PskKeys[i]);
                        }
                        else if (location == KeyLocationEnum.Last)
                        {                            
                            pskPage.PskKeys[i] = PskHelper.SetNextObject(pskPage.PskKeys[i]);
                        }
                    }
                }
            }
            
            if (this.PageChagedEvent != null)
            {
                // Sends the new layer number with its page and changed set to true.
                PageChagedEvent.Invoke(pageIndex, pskPage, true);
            }
            btnDeletePage.Enabled = true;
            btnDeleteCategory.Enabled = false;
        }
        /// <summary>
        /// 添加分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAddCategory_Click(object sender, EventArgs e)
        {
            // Uses the same dialog choice as bbiUpdate_ItemClick, but starts empty. On OK the
            // returned page becomes a new last root and is selected, and the form is disposed and
            // the tree refreshed whether or not the user confirmed.
            if (m_PskKeyTypeEnum == PskKeyTypeEnum.List)
            {
                ctlNewTypeForPlu ctlNewPsk = new ctlNewTypeForPlu();
                ctlNewPsk.Init(false, m_PskKeyboard, this.m_PskKeyTypeEnum, m_pageType);
                XtraForm frm = CommonMethods.CreateForm(ctlNewPsk, LanguageTranslate.GetText("ui_presetkey_new_category"));
                frm.Size = frmNewTypeSize1;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var pskPage = ctlNewPsk.m_PskPage;
                    var node = treeListCategory.AppendNode(new object[] { pskPage }, -1);
                    node.Tag = pskPage;
                    treeListCategory.Selection.Clear();
                    treeListCategory.Selection.Add(node);
                }
                frm.Dispose();
                treeListCategory_MouseUp(null, null);
            }
            else
            {
                // Modes other than List use ctlNewType at the shorter dialog size.
                ctlNewType ctlNewPsk = new ctlNewType();
                ctlNewPsk.Init(false, m_PskKeyboard, this.m_PskKeyTypeEnum, m_pageType);
                XtraForm frm = CommonMethods.CreateForm(ctlNewPsk, LanguageTranslate.GetText("ui_presetkey_new_category"));
                frm.Size = frmNewTypeSize;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var pskPage = ctlNewPsk.m_PskPage;
                    var node = treeListCategory.AppendNode(new object[] { pskPage }, -1);
                    node.Tag = pskPage;
                    treeListCategory.Selection.Clear();
                    treeListCategory.Selection.Add(node);
                }
                frm.Dispose();
                treeListCategory_MouseUp(null, null);
            }
        }
    }
}
