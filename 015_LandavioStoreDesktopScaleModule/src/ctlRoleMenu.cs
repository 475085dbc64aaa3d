/*
 * Shows an access-rights record as an editable grid and writes the edits back into the same
 * record. FillData builds one read-only name column plus one checkbox column per Domain, then adds
 * a tree row for each MenuNode, ticking a box when the menu's ADS string lists that domain.
 * GetValue later walks the MenuNode tree again, finds each menu's row by Number, and rebuilds its
 * ADS from the ticked boxes. GetValue relies on the column layout and lstNumbers, which only
 * FillData sets up, so FillData must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Landavio.Store.Domain.Business;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Linq;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// 角色菜单
    /// </summary>
    public class ctlRoleMenu : XtraUserControl
    {
        /// <summary>
        /// 权限序列
        /// </summary>
        private List<int> lstNumbers;
        /// <summary>
        /// Set by GetValue to the record it was given; GetValue returns it after updating the menus
        /// in place.
        /// </summary>
        private Landavio.Store.Domain.Business.AccessRights m_AccessRights = null;
        private System.ComponentModel.IContainer components = null;
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;

        /// <summary>
        /// The NewTreeList settings here are members of that control; sorting is turned off so row
        /// order follows the MenuNode order.
        /// </summary>
        public ctlRoleMenu()
        {
            InitializeComponent();
            this.newTreeList1.CanShowRoot = true;
            this.newTreeList1.SetSortEnable(false);
        }
        //得到角色数据值<-界面
        public Landavio.Store.Domain.Business.AccessRights GetValue(Landavio.Store.Domain.Business.AccessRights data)
        {
            // The result is the same object as the argument: each MenuNode's ADS is overwritten in
            // place, and there are no copies.
            m_AccessRights = data;
            if (null == data
                || null == data.MenuNode
                || data.MenuNode.Length <= 0)
            {
                return data;
            }

            // Each root menu starts a recursive pass that also visits all of its descendants.
            foreach (MenuNode menu in data.MenuNode)
            {
                SetMenuValue(menu);
            }
            return m_AccessRights;
        }

        /// <summary>
        /// 根路径赋值（递归）
        /// </summary>
        /// <param name="menu"></param>
        private void SetMenuValue(MenuNode menu)
        {
            // Null entries in a MenuNodes array are skipped.
            if (null == menu)
            {
                return;
            }
            // Each top-level row is searched depth-first, and the first row whose tagged MenuNode
            // has this Number wins. If no row matches, the menu keeps its previous ADS.
            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                TreeListNode _node = FindNodeByNumber(menu.Number, node);
                if (null != _node)
                {
                    menu.ADS = GetAdsValue(_node);
                    break;
                }
            }
            // Children are updated even when the parent had no matching row.
            if (null != menu.MenuNodes
                && menu.MenuNodes.Length > 0)
            {
                foreach (MenuNode node in menu.MenuNodes)
                {
                    SetMenuValue(node);
                }
            }
        }

        /// <summary>
        /// 按照节点Name查找该节点（递归）
        /// </summary>
        /// <param name="name"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        private TreeListNode FindNode(string name, TreeListNode node)
        {
            // Depth-first search by MenuNode.Name over the row's Tag, returning the first match in
            // pre-order or null.
            MenuNode menu = node.Tag as MenuNode;
            if (null != menu
                && name == menu.Name)
            {
                return node;
            }
            if (null != node.Nodes
                && node.Nodes.Count > 0)
            {
                foreach (TreeListNode _node in node.Nodes)
                {
                    TreeListNode resultNode = FindNode(name, _node);
                    if (null != resultNode)
                    {
                        return resultNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 按照节点Number查找该节点（递归）
        /// </summary>
        /// <param name="number"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        private TreeListNode FindNodeByNumber(string number, TreeListNode node)
        {
            // Same depth-first search as FindNode, but it compares MenuNode.Number. Rows whose Tag
            // is not a MenuNode are passed over, but their children are still searched.
            MenuNode menu = node.Tag as MenuNode;
            if (null != menu
                && number == menu.Number)
            {
                return node;
            }
            if (null != node.Nodes
                && node.Nodes.Count > 0)
            {
                foreach (TreeListNode _node in node.Nodes)
                {
                    TreeListNode resultNode = FindNodeByNumber(number, _node);
                    if (null != resultNode)
                    {
                        return resultNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据节点得到其权限值
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string GetAdsValue(TreeListNode node)
        {
            // With no row, the result is an empty ADS string.
            if (null == node)
            {
                return "";
            }
            string result = "";
            // Column 0 holds the name, so checkbox column i maps to lstNumbers[i-1]. For example,
            // with lstNumbers [2,5,7] and columns 1 and 3 ticked, the loop builds "AD2|AD7|".
            for (int i = 1; i <= this.newTreeList1.Columns.Count - 1; i++)
            {
                bool flag = false;
                // A cell that does not read as "True" leaves flag false, so the domain is left
                // out.
                bool.TryParse(node.GetValue(i).ToString(), out flag);
                if (flag)
                {
                    result += "AD" + lstNumbers[i-1] + "|";
                }
            }

            if (!string.IsNullOrEmpty(result))
            {
                // Removes the trailing '|', turning "AD2|AD7|" into "AD2|AD7". A row with no ticks
                // stays "".
                result = result.Substring(0, result.Length - 1);
            }

            return result;
        }

        //填充数据
        public void FillData(Landavio.Store.Domain.Business.AccessRights data)
        {
            // If there are no domains or no menus, the grid keeps whatever it showed before.
            if (null == data
                || null == data.Domain
                || data.Domain.Length <= 0
                || null == data.MenuNode
                || data.MenuNode.Length <= 0)
            {
                return;
            }

            // Clearing first lets FillData be called again for another record without stacking
            // columns or rows.
            this.newTreeList1.Columns.Clear();
            this.newTreeList1.Nodes.Clear();
            int index = 0;
            List<TreeListColumn> lstColumns = new List<TreeListColumn>();
            // The name column uses the translated caption as its FieldName too.
            TreeListColumn col1 = new TreeListColumn
            {
                Width = 200,
                Caption = LanguageTranslate.GetText("ui_fields_scale_right_menu_name"),
                FieldName = LanguageTranslate.GetText("ui_fields_scale_right_menu_name"),
                Visible = true,
                VisibleIndex = index
            };
            var rite = new RepositoryItemTextEdit();
            // Swallowing every key press keeps the name text from being typed over, while the cell
            // can still be focused.
            rite.KeyPress += new KeyPressEventHandler(rite_KeyPress);
            this.newTreeList1.RepositoryItems.Add(rite);
            col1.ColumnEdit = rite;
            index += 1;
            lstColumns.Add(col1);
            // lstNumbers is rebuilt in Domain order, so its positions line up with checkbox
            // columns 1, 2, and so on.
            lstNumbers = new List<int>();
            foreach (Landavio.Store.Domain.Business.Domain _r in data.Domain)
            {
                lstNumbers.Add(_r.Index);
                TreeListColumn col = new TreeListColumn
                {
                    Width = 100,
                    Caption = _r.Name,
                    FieldName = _r.Name,
                    Visible = true,
                    VisibleIndex = index
                };
                RepositoryItemCheckEdit colstate = new RepositoryItemCheckEdit();
                this.newTreeList1.RepositoryItems.Add(colstate);
                col.ColumnEdit = colstate;
                index += 1;
                lstColumns.Add(col);
            }


            this.newTreeList1.Columns.AddRange(lstColumns.ToArray());
            // A null parent makes each top-level menu a root row.
            foreach (Landavio.Store.Domain.Business.MenuNode menu in data.MenuNode)
            {
                AddNode(null, menu);
            }
            this.newTreeList1.ExpandAll();
            this.newTreeList1.EndUpdate();
            this.newTreeList1.SetSortEnable(false);
        }

        void rite_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //添加菜单（递归）
        private void AddNode(TreeListNode pNode, Landavio.Store.Domain.Business.MenuNode data)
        {
            if (null == data)
            {
                return;
            }
            // Builds the row's cell values in column order: the display text "LocalName(Number)"
            // followed by one bool per entry in lstNumbers.
            List<object> tags = new List<object>();
            tags.Add(data.LocalName + "(" + data.Number + ")");
            // Contains on the split list needs an exact match, so "AD20" does not tick the box for
            // domain 2. For example, ADS "AD2|AD7" with lstNumbers [2,5,7] gives true, false,
            // true.
            List<string> lstADs = data.ADS.Split('|').ToList();
            foreach (int number in lstNumbers)
            {
                if (null != lstADs
                    && lstADs.Count > 0
                    && lstADs.Contains("AD" + number))
                {
                    tags.Add(true);
                }
                else
                {
                    tags.Add(false);
                }
            }
            // The MenuNode is stored as the row's tag, which FindNode and FindNodeByNumber read
            // back.
            TreeListNode p = this.newTreeList1.AppendNode(tags.ToArray(), pNode, data);
            if (null != data.MenuNodes
                && data.MenuNodes.Length > 0)
            {
                foreach (MenuNode _data in data.MenuNodes)
                {
                    AddNode(p, _data);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tree list docked to fill the control, with multi-select, fixed 24-pixel rows
        /// and a grey highlight for focused and selected rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(0, 0);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(20, 10, 20, 3);
            this.newTreeList1.Name = "newTreeList2";
            this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(741, 483);
            this.newTreeList1.TabIndex = 7;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // ctlRoleMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newTreeList1);
            this.Name = "ctlRoleMenu";
            this.Size = new System.Drawing.Size(741, 483);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
