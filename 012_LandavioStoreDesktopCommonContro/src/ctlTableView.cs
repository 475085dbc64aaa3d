/*
 * Lists data folders in a checkbox tree and swaps to a module's own list view when one is opened.
 * On Load, SetMenuVisible picks the New, Delete and Merge buttons from the pages of
 * FolderModuleName. LoadFolders then fills the tree with folders of the content type given by
 * m_nextControl. Opening a folder hides the folder panel and reloads m_nextControl for it; its
 * Back button calls ShowFolders, which reverses this and reloads the tree. Delete and merge act on
 * checked folders, open on the focused one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The data folders of a module whose data is kept in folders (PLU, extra texts, trace
    /// infos). Opening a folder shows the module's own list (m_nextControl) for that folder; its
    /// Back button returns here. The function buttons (F01 new, F02 delete, F08 merge) follow the
    /// pages of FolderModuleName.
    /// </summary>
    public class ctlTableView : XtraUserControl
    {
        /// <summary>
        /// Read when the control loads to choose the visible buttons, so it must be set before
        /// then.
        /// </summary>
        public string FolderModuleName = "";
        /// <summary>
        /// Set through SetNextCpntrol. Until then, opening does nothing and the folder content type
        /// is "".
        /// </summary>
        public ctlBaseView1 m_nextControl;
        private Panel panelFolders;
        private FlowLayoutPanel flpButtons;
        private MyButton btnOpen;
        private MyButton btnNew;
        private MyButton btnDelete;
        private MyButton btnMerge;
        private NewTreeList newTreeList1;

        public ctlTableView()
        {
            InitializeComponent();
            btnOpen.Text = CommonText.GetCommonText(TextType.View);
            btnNew.Text = CommonText.GetCommonText(TextType.New);
            btnDelete.Text = CommonText.GetCommonText(TextType.Delete);
            btnMerge.Text = CommonText.GetCommonText(TextType.Merge);
            btnOpen.Click += delegate { OpenFolder(GetFocusedFolder()); };
            btnNew.Click += new EventHandler(btnNew_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnMerge.Click += new EventHandler(btnMerge_Click);
            newTreeList1.MouseDoubleClick += delegate { OpenFolder(GetFocusedFolder()); };
            // Runs in this order on first show, so FolderModuleName and the next control should be
            // set before the control loads.
            this.Load += delegate { SetMenuVisible(); LoadFolders(); };
        }

        public void SetNextCpntrol(ctlBaseView1 nextControl)
        {
            // Starts hidden; OpenFolder shows it, and its Back button returns to the folder panel.
            m_nextControl = nextControl;
            m_nextControl.Dock = DockStyle.Fill;
            m_nextControl.Visible = false;
            m_nextControl.BtnBack.ItemClick += delegate { ShowFolders(); };
            Controls.Add(m_nextControl);
        }

        /// <summary>
        /// The content type of the folders: the module type of the list they hold.
        /// </summary>
        private string GetContentType()
        {
            // For example, a next control whose module type is PLU gives "PLU", and LoadFolders
            // loads only folders of that type.
            return m_nextControl == null ? "" : m_nextControl.GetModuleType().ToString();
        }

        private void SetMenuVisible()
        {
            List<Page> pages = string.IsNullOrEmpty(FolderModuleName) ? null : MyModule.Instance.GetModulePages(FolderModuleName);
            // Pages whose IsEnabled marks them as not enabled are dropped. With no
            // FolderModuleName or no pages the list is empty, so all three buttons hide; btnOpen
            // always stays visible.
            List<string> ids = pages == null ? new List<string>() : pages.Where(p => p.IsEnabled != (short)IsEnabledEnum.IsNotEnabled).Select(p => p.Id).ToList();
            // A button shows when any enabled page id contains its code. For example, an id
            // containing "F02" shows Delete.
            btnNew.Visible = ids.Any(p => p.Contains("F01"));
            btnDelete.Visible = ids.Any(p => p.Contains("F02"));
            btnMerge.Visible = ids.Any(p => p.Contains("F08"));
        }

        public void LoadFolders()
        {
            string err = "";
            // err is not read, and a null result shows an empty tree.
            List<DataFolder> folders = MyModule.Instance.LoadDataFolderByCondition(0, 999999, null, GetContentType(), out err);
            newTreeList1.BeginUpdate();
            newTreeList1.Nodes.Clear();
            foreach (DataFolder folder in folders ?? new List<DataFolder>())
            {
                // Every folder becomes a root node whose Tag is the folder; the open, check and
                // delete paths read it back from there.
                newTreeList1.AppendNode(new object[] { folder.FolderNo, folder.FolderName, folder.FolderSource_, folder.MDatetime, folder.Remark }, -1, folder);
            }
            newTreeList1.EndUpdate();
        }

        private DataFolder GetFocusedFolder()
        {
            // Null when no node has focus; OpenFolder ignores null.
            return newTreeList1.FocusedNode == null ? null : newTreeList1.FocusedNode.Tag as DataFolder;
        }

        private List<DataFolder> GetCheckedFolders()
        {
            List<DataFolder> folders = new List<DataFolder>();
            // Only root nodes are walked, which is where LoadFolders places every folder; the
            // result keeps tree order.
            foreach (TreeListNode node in newTreeList1.Nodes)
            {
                if (node.Checked && node.Tag is DataFolder)
                    folders.Add(node.Tag as DataFolder);
            }
            return folders;
        }

        /// <summary>
        /// Shows the module's list of one folder.
        /// </summary>
        public void OpenFolder(DataFolder folder)
        {
            if (folder == null || m_nextControl == null)
                return;
            // The folder is set before the list becomes visible and reloads, so the reload reads
            // this folder.
            m_nextControl.SetFolder(folder);
            panelFolders.Visible = false;
            m_nextControl.Visible = true;
            m_nextControl.BtnBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            m_nextControl.ReLoadData();
        }

        /// <summary>
        /// Reached only through the Back button that SetNextCpntrol wires, so m_nextControl is set
        /// here.
        /// </summary>
        public void ShowFolders()
        {
            m_nextControl.Visible = false;
            m_nextControl.CloseLoad();
            panelFolders.Visible = true;
            // The tree is reloaded so folder changes made meanwhile appear.
            LoadFolders();
        }

        private DataFolder NewFolder()
        {
            ctlNewFolder ctl = new ctlNewFolder(FolderSourceTypeEnum.Manual.ToString(), GetContentType());
            XtraForm form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_fields_folder_name"));
            form.Size = new Size(380, 200);
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Null when the dialog is cancelled; the value is read before the form is disposed.
            DataFolder folder = form.ShowDialog() == DialogResult.OK ? ctl.GetValue() : null;
            form.Dispose();
            return folder;
        }

        void btnNew_Click(object sender, EventArgs e)
        {
            if (NewFolder() != null)
                LoadFolders();
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            List<DataFolder> folders = GetCheckedFolders();
            // Nothing happens with no checked folders or when the user does not answer Yes.
            if (folders.Count <= 0 || XtraMessageBox.Show(CommonText.GetCommonText(TextType.DeleteNote), CommonText.GetCommonText(TextType.Question),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            string err = "";
            MyModule.Instance.DeleteDataFolder(folders, out err);
            if (!string.IsNullOrEmpty(err))
                XtraMessageBox.Show(err, CommonText.GetCommonText(TextType.Error), MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The tree reloads whether or not an error came back.
            LoadFolders();
        }

        /// <summary>
        /// Merges the two checked folders into a new one.
        /// </summary>
        void btnMerge_Click(object sender, EventArgs e)
        {
            List<DataFolder> folders = GetCheckedFolders();
            // Needs exactly two checked folders; any other count shows the Merge text followed by
            // ": 2".
            if (folders.Count != 2)
            {
                XtraMessageBox.Show(CommonText.GetCommonText(TextType.Merge) + ": 2", CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataFolder to = NewFolder();
            // Cancelling the new-folder dialog cancels the merge.
            if (to == null)
                return;
            string err = "";
            // The two sources go in tree order, and the target is the folder just made.
            MyModule.Instance.MergeFolder(folders[0], folders[1], to, out err);
            if (!string.IsNullOrEmpty(err))
                XtraMessageBox.Show(err, CommonText.GetCommonText(TextType.Error), MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadFolders();
        }

        private void InitializeComponent()
        {
            this.panelFolders = new Panel();
            this.flpButtons = new FlowLayoutPanel();
            this.btnOpen = new MyButton();
            this.btnNew = new MyButton();
            this.btnDelete = new MyButton();
            this.btnMerge = new MyButton();
            this.newTreeList1 = new NewTreeList();
            this.SuspendLayout();
            foreach (MyButton btn in new MyButton[] { this.btnOpen, this.btnNew, this.btnDelete, this.btnMerge })
            {
                btn.Size = new Size(90, 28);
                this.flpButtons.Controls.Add(btn);
            }
            this.flpButtons.Dock = DockStyle.Top;
            this.flpButtons.Height = 34;
            this.flpButtons.Name = "flpButtons";
            string[] captions = new string[] { "ui_fields_folder_no", "ui_fields_folder_name", "ui_fields_folder_source", "ui_fields_mdatetime", "ui_fields_remark" };
            for (int i = 0; i < captions.Length; i++)
            {
                TreeListColumn col = new TreeListColumn() { Caption = LanguageTranslate.GetText(captions[i]), FieldName = captions[i], Width = 140, Visible = true, VisibleIndex = i };
                col.OptionsColumn.AllowEdit = false;
                this.newTreeList1.Columns.Add(col);
            }
            this.newTreeList1.Dock = DockStyle.Fill;
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsView.ShowCheckBoxes = true;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.panelFolders.Dock = DockStyle.Fill;
            this.panelFolders.Controls.Add(this.newTreeList1);
            this.panelFolders.Controls.Add(this.flpButtons);
            this.panelFolders.Name = "panelFolders";
            this.Controls.Add(this.panelFolders);
            this.Name = "ctlTableView";
            this.Size = new Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
