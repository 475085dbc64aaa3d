/*
 * Shows the group pages of a PskKeyboard as a flat tree list and lets the user add, edit, delete
 * and drag them. InitPresetkey loads the pages with IsGroup equal to 1 as root nodes, and each
 * node holds its PskPage as both its cell value and its Tag. GetValue, FindPage, EditByName and
 * the selection helpers all read pages back through those Tags. Add and edit open a
 * ctlNewTypeForPlu dialog; a confirmed edit raises EditGroupEvent, and a delete first calls
 * MyModule.Instance.DeletePskPage and then raises DeleteGroupEvent. Mouse down, move and up
 * together arm a drag, start it and refresh which actions are enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public partial class ctlBaseGroup : XtraUserControl
    {
        /// <summary>
        /// Raised after a successful delete, with the page names of the nodes removed from the
        /// tree.
        /// </summary>
        public event DeleteGroupHandle DeleteGroupEvent;

        /// <summary>
        /// Raised after an edit dialog is confirmed, with the name the page had before the edit and
        /// the new PskPage.
        /// </summary>
        public event EditGroupHandle EditGroupEvent;

        /// <summary>
        /// Keyboard given to InitPresetkey and passed to every dialog's Init; it is not set when
        /// the load disables the control.
        /// </summary>
        private PskKeyboard m_PskKeyboard;

        private Size frmNewTypeSize = new Size(300, 200);

        /// <summary>
        /// Size of both the add and the edit dialog.
        /// </summary>
        private Size frmNewTypeSize1 = new Size(300, 230);

        /// <summary>
        /// Set by InitPresetkey; the dialogs are still always initialised with PluTest.
        /// </summary>
        private PskKeyTypeEnum m_PskKeyTypeEnum = PskKeyTypeEnum.PluTest;

        /// <summary>
        /// Page type from InitPresetkey, passed on to each dialog's Init.
        /// </summary>
        private string m_pageType = "";

        /// <summary>
        /// Where the last mouse press happened; the drag threshold in MouseMove is measured from
        /// here.
        /// </summary>
        private Point pt = new Point(0, 0);

        /// <summary>
        /// Set when a press lands on a cell and cleared once a drag starts, so one press starts at
        /// most one drag.
        /// </summary>
        private bool isDrop;

        /// <summary>
        /// Node under the last cell press; this is the group that a drag carries.
        /// </summary>
        private TreeListNode m_dropNode;

        public ctlBaseGroup()
        {
            InitializeComponent();

            InitEvent();

            SetLanguage();

            treeListGroup.SetFullRowSelect(true);
            treeListGroup.CanAutoWidth = true;
            treeListGroup.CanMultiSelect = false;
            // Nothing is selected yet, so delete and edit stay disabled until a mouse-up checks
            // the selection again.
            btnDeleteGroup.Enabled = false;
            bbiUpdate.Enabled = false;
            bbiDelete.Enabled = false;

            treeListGroup.TreeListPopupMenu = popupMenu1;
        }

        /// <summary>
        /// Replaces the designer's captions with translated texts.
        /// </summary>
        private void SetLanguage()
        {
            btnAddGroup.Text = LanguageTranslate.GetText("ui_presetkey_new_group");
            btnDeleteGroup.Text = LanguageTranslate.GetText("ui_presetkey_delete_group");

            this.gcGroup.Text = LanguageTranslate.GetText("ui_group_name");
            this.bbiUpdate.Caption = CommonText.GetCommonText(TextType.Edit);
            this.bbiDelete.Caption = CommonText.GetCommonText(TextType.Delete);
        }

        /// <summary>
        /// 得到模板形式
        /// </summary>
        /// <returns></returns>
        public List<PskPage> GetValue()
        {
            // Reads only the root nodes and skips any node whose Tag is not a PskPage; the order
            // follows the tree.
            List<PskPage> model = new List<PskPage>();
            foreach (TreeListNode node1 in treeListGroup.Nodes)
            {
                PskPage page = (node1.Tag as PskPage);
                if (page != null)
                {
                    model.Add(page);
                }
            }
            return model;
        }


        /// <summary>
        /// 根据名称进入编辑
        /// </summary>
        /// <param name="name"></param>
        public void EditByName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            PskPage page;
            // The loop does not stop at the first match, so every node whose page has this name
            // opens an edit dialog in turn.
            foreach (TreeListNode node1 in treeListGroup.Nodes)
            {
                page = (node1.Tag as PskPage);
                if (page != null && page.PageName == name)//若page 已存在则重新编辑
                {
                    EditNode(node1);
                }
            }
        }

        /// <summary>
        /// Returns the node's own Tag object, so changes to it also change that node's page;
        /// returns null when no name matches.
        /// </summary>
        public PskPage FindPage(string name)
        {
            PskPage page;
            foreach (TreeListNode node1 in treeListGroup.Nodes)
            {
                page = (node1.Tag as PskPage);
                if (page != null && page.PageName == name)
                {
                    return page;
                }
            }
            return null;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="data"></param>
        /// <param name="type"></param>
        /// <param name="pageType"></param>
        public void InitPresetkey(PskKeyboard data, PskKeyTypeEnum type, string pageType)
        {
            m_pageType = pageType;
            m_PskKeyTypeEnum = type;
            // For query and type keyboards the whole control is disabled and nothing is loaded or
            // stored.
            if (type == PskKeyTypeEnum.PluQuery || type == PskKeyTypeEnum.PluType)
            {
                this.Enabled = false;
                return;
            }
            m_PskKeyboard = data;
            if (data.PskPages != null && data.PskPages.Count > 0)
            {
                TreeListNode featureNode;
                foreach (PskPage page in data.PskPages)
                {
                    // Pages whose IsGroup is not 1 are not shown here.
                    if (page.IsGroup == 1)//group  不是group pskPAage
                    {
                        // A parent id of -1 appends a root node whose single cell holds the page
                        // object.
                        featureNode = treeListGroup.AppendNode(new object[] { page },-1);
                        featureNode.Tag = page;
                    }
                    
                }
            }

        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        private void InitEvent()
        {
            btnAddGroup.Click += new EventHandler(btnAddGroup_Click);
            btnDeleteGroup.Click += new EventHandler(btnDeleteGroup_Click);

            treeListGroup.MouseUp += treeListGroup_MouseUp;
            treeListGroup.MouseDown += treeListGroup_MouseDown;
            treeListGroup.MouseMove += treeListGroup_MouseMove;

            bbiUpdate.ItemClick += bbiUpdate_ItemClick;
            bbiDelete.ItemClick += bbiDelete_ItemClick;
        }

        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The context-menu delete reuses the button handler, which ignores its arguments.
            btnDeleteGroup_Click(null, null);
        }

        private void bbiUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the first selected root node is edited.
            foreach (TreeListNode node1 in treeListGroup.Nodes)
            {
                if (node1.Selected)
                {
                    EditNode(node1);
                    break;
                }
            }
        }

        private void EditNode(TreeListNode node)
        {
            if (node == null)
            {
                return;
            }
            ctlNewTypeForPlu control = new ctlNewTypeForPlu();
            control.Init(true, m_PskKeyboard, PskKeyTypeEnum.PluTest, m_pageType);//在编辑界面分组名称不允许重复
            PskPage page = node.Tag as PskPage;
            if (page == null)
            {
                return;
            }
            string oldPageName = page.PageName;
            // The dialog edits a clone, so cancelling leaves the node's page unchanged;
            // oldPageName is kept so the event can name the page as it was before.
            control.FillData(page.Clone() as PskPage);

            XtraForm xtraForm = CommonMethods.CreateForm(control, CommonText.GetCommonText(TextType.Edit));
            xtraForm.Size = this.frmNewTypeSize1;
            xtraForm.MaximizeBox = false;
            xtraForm.MinimizeBox = false;
            xtraForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            if (xtraForm.ShowDialog() == DialogResult.OK)
            {
                // On OK, the dialog's page replaces both the cell value and the Tag of the node.
                PskPage feaModel = control.m_PskPage;
                node.SetValue(0, feaModel);
                node.Tag = feaModel;

                if (EditGroupEvent != null)
                {
                    EditGroupEvent(oldPageName, feaModel);                  
                }
            }
            // The form is disposed whether the dialog was confirmed or cancelled.
            xtraForm.Dispose();
        }

        private void treeListGroup_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !isDrop)
            {
                return;
            }

            // A drag starts only after the pointer moves more than 10 pixels on either axis, e.g.
            // a press at (50,40) followed by a move to (61,40) gives 11 > 10 and starts it, while
            // a move to (60,49) does not.
            const int distance = 10;
            if (e.X - pt.X > distance || pt.X - e.X > distance || e.Y - pt.Y > distance || pt.Y - e.Y > distance)
            {
                if (m_dropNode == null)
                {
                    return;
                }
                PskPage page = m_dropNode.Tag as PskPage;
                if (page == null)
                {
                    return;
                }
                // The drop target receives the type PluGroup, number 0, and the group's name,
                // image file name and image bytes.
                Hashtable ht = new Hashtable();
                ht["type"] = (short)PskKeyTypeEnum.PluGroup;
                ht["no"] = 0;
                ht["name"] = page.PageName;
                ht["fileName"] = page.ImageName;
                ht["image"] = page.ImageBytes;

                treeListGroup.DoDragDrop(ht, DragDropEffects.Link);
                // Cleared after the drag so that further moves during the same press start no
                // second drag.
                isDrop = false;
            }
        }

        private void treeListGroup_MouseDown(object sender, MouseEventArgs e)
        {
            pt = e.Location;
            // Only a press on a cell arms a drag; a press elsewhere leaves isDrop and m_dropNode
            // as they were.
            if (treeListGroup.ViewInfo.GetHitTest(new Point(e.X, e.Y)).HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                m_dropNode = treeListGroup.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Node;
                isDrop = true;
            }
        }

        private void treeListGroup_MouseUp(object sender, MouseEventArgs e)
        {
            // Delete is enabled for one or more selected group pages, edit only for exactly one.
            btnDeleteGroup.Enabled = this.GetAllSelectedGroup().Count > 0;
            bbiUpdate.Enabled = this.GetAllSelectedGroup().Count == 1;
            this.bbiDelete.Enabled = this.btnDeleteGroup.Enabled;
        }

        /// <summary>
        /// Returns the Id of each selected root node that has a PskPage Tag.
        /// </summary>
        private List<string> GetAllSelectedGroup()
        {
            List<string> ids = new List<string>();
            PskPage page;
            foreach (TreeListNode node in treeListGroup.Nodes)
            {
                if (node.Selected)
                {
                    page = node.Tag as PskPage;
                    if (page != null)
                    {
                        ids.Add(page.Id);
                    }                    
                }
            }
            return ids;
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            List<string> ids = this.GetAllSelectedGroup();
            // Nothing happens when no group is selected or when the user does not answer Yes.
            if (ids.Count <= 0) return;
            //info012 确认要删除选中的条目吗？
            if (XtraMessageBox.Show(CommonText.GetCommonText(TextType.DeleteNote),
                CommonText.GetCommonText(TextType.Question), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            string msg = "";
            // A non-empty msg means the delete failed: it is shown and the tree is left unchanged.
            MyModule.Instance.DeletePskPage(ids, out msg);
            if (!string.IsNullOrEmpty(msg))
            {
                XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            this.treeListGroup.BeginUpdate();
            List<string> ids1 = new List<string>(); 
            // Only the first entry of the tree's Selection is removed here, and its PageName is
            // what DeleteGroupEvent receives.
            PskPage page = this.treeListGroup.Selection[0].Tag as PskPage;
            ids1.Add(page.PageName);
            this.treeListGroup.Nodes.Remove(this.treeListGroup.Selection[0]);
            this.treeListGroup.EndUpdate();
            btnDeleteGroup.Enabled = false;
            if (DeleteGroupEvent != null)
            {
                DeleteGroupEvent(ids1);
            }
            // Reruns the mouse-up check so the buttons match the new selection, and clears the
            // drag node so a later move cannot drag the removed group.
            treeListGroup_MouseUp(null, null);
            m_dropNode = null;
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // Same dialog as in EditNode but with no FillData; on OK, the dialog's page is
            // appended as a new root node.
            ctlNewTypeForPlu control = new ctlNewTypeForPlu();
            control.Init(true, m_PskKeyboard, PskKeyTypeEnum.PluTest, m_pageType);//在编辑界面分组名称不允许重复
            XtraForm xtraForm = CommonMethods.CreateForm(control, LanguageTranslate.GetText("ui_presetkey_new_group"));
            xtraForm.Size = this.frmNewTypeSize1;
            xtraForm.MaximizeBox = false;
            xtraForm.MinimizeBox = false;
            xtraForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            if (xtraForm.ShowDialog() == DialogResult.OK)
            {
                PskPage feaModel = control.m_PskPage;
                TreeListNode featureNode = treeListGroup.AppendNode(new object[] { feaModel }, -1);
                featureNode.Tag = feaModel;
            }
            xtraForm.Dispose();
        }
    }
}
