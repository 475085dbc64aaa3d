/*
 * Shows the functions of an AccessRights object as a grid and writes the user's edits back into
 * it. FillData builds one read-only name column plus one check column per Domain, and adds one row
 * per Function with its ADS string split into check states. GetValue later matches rows back to
 * functions by Name and rebuilds each ADS string from the ticked columns. lstNumbers ties the two
 * together: FillData fills it, and both AddNode and GetAdsValue read it, so FillData must run
 * before either is used.
 */
namespace Landavio.Store.Desktop.ScaleModule
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Landavio.Store.Common;
    using Landavio.Store.Domain.Business;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    #endregion

    public partial class ctlRoleFunction : XtraUserControl
    {
        /// <summary>
        /// Domain.Index values in column order: grid column i (from 1) belongs to lstNumbers[i -
        /// 1], because column 0 holds the menu name.
        /// </summary>
        private List<int> lstNumbers;
        public ctlRoleFunction()
        {
            InitializeComponent();
            this.newTreeList1.SetSortEnable(false);
        }
         /// <summary>
         /// Changes the Function items of data in place and returns the same object. A function
         /// with no matching row keeps its old ADS. If two rows share a name, only the first one is
         /// used.
         /// </summary>
         public AccessRights GetValue(AccessRights data)
        {
            if (data == null || data.Function == null || data.Function.Length <= 0)
            {
                return data;
            }
            foreach (var item in data.Function)
            {
                 // AddNode always appends with a null parent, so every row sits at the top level
                 // and Nodes reaches all of them.
                 foreach (TreeListNode o in this.newTreeList1.Nodes)
                     {
                         var src = o.Tag as Function;
                         if (src!=null&&item.Name == src.Name)
                         {
                             item.ADS = GetAdsValue(o);
                             break;
                         }
                     }
               
            }
            return data;
        }

        /// <summary>
        /// Builds a pipe-joined list of the ticked columns. For example, with lstNumbers [3, 7, 9]
        /// and columns 1 and 3 ticked, the result is "AD3|AD9". It returns an empty string when
        /// nothing is ticked.
        /// </summary>
        private string GetAdsValue(TreeListNode node)
        {
            string vvv = "";
            for (int i = 1; i <= this.newTreeList1.Columns.Count - 1; i++)
            {
                bool result = false;
                // A cell whose text does not parse as a bool counts as unticked.
                bool.TryParse(node.GetValue(i).ToString(), out result);
                if (result)
                {
                    vvv += "AD" + lstNumbers[i - 1] + "|";
                }
            }
            if (!string.IsNullOrEmpty(vvv))
            {
                // Drops the trailing separator that the loop leaves after the last entry.
                vvv = vvv.Substring(0, vvv.Length - 1);
            }
            return vvv;
        }

        /// <summary>
        /// If either array is missing or empty, it returns at once and the grid keeps its previous
        /// columns and rows.
        /// </summary>
        public void FillData(AccessRights data)
        {
            if (data == null || data.Domain == null || data.Domain.Length <= 0 || data.Function == null || data.Function.Length <= 0)
            {
                return;
            }
            this.newTreeList1.Columns.Clear();
            this.newTreeList1.Nodes.Clear();
            var index=0;
            var lstClumns = new List<TreeListColumn>();
            //////菜单名称列
            var col = new TreeListColumn()
            {
                Width = 200,
                Caption = LanguageTranslate.GetText("ui_fields_scale_right_menu_name"),
                FieldName = LanguageTranslate.GetText("ui_fields_scale_right_menu_name"),
                Visible = true,
                VisibleIndex = index
            };
            var rite = new RepositoryItemTextEdit();
            rite.KeyPress += new KeyPressEventHandler(rite_KeyPress);
            this.newTreeList1.RepositoryItems.Add(rite);
            col.ColumnEdit = rite;
            index += 1;
            lstClumns.Add(col);
            // Rebuilt in the same order as the check columns, so an index stays aligned with its
            // column.
            lstNumbers = new List<int>();
            foreach (Domain item in data.Domain)
            {
                lstNumbers.Add(item.Index);
                var col1 = new TreeListColumn()
                {
                    Width = 100,
                    Caption = item.Name,
                    FieldName = item.Name,
                    Visible = true,
                    VisibleIndex = index
                };
                var checkEdit = new RepositoryItemCheckEdit();
                this.newTreeList1.RepositoryItems.Add(checkEdit);
                col1.ColumnEdit = checkEdit;
                index += 1;
                lstClumns.Add(col1);
            }
            this.newTreeList1.Columns.AddRange(lstClumns.ToArray());
            foreach (Function item in data.Function)
            {
                AddNode(null, item);
            }
            this.newTreeList1.ExpandAll();
            this.newTreeList1.EndUpdate();
            this.newTreeList1.SetSortEnable(false);;
        }

        /// <summary>
        /// Marks every key press as handled so the name column cannot be typed into.
        /// </summary>
        void rite_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void AddNode(TreeListNode pNode,Function data)
        {
            if (data == null)
            {
                return;
            }
            List<object> lst = new List<object>();
            lst.Add(data.LocalName);
            // A function is shown ticked for a domain when its ADS holds "AD" plus that domain's
            // Index. For example, "AD3|AD9" with lstNumbers [3, 7, 9] gives the row [name, true,
            // false, true].
            var adsInfos = data.ADS.Split('|').ToList<string>();
            foreach (var item in lstNumbers)
            {
                if (adsInfos != null && adsInfos.Count > 0 && adsInfos.Contains("AD" + item))
                {
                    lst.Add(true);
                }
                else
                {
                    lst.Add(false);
                }
            }
            // The Function is stored as the row's Tag, and GetValue reads it to match the row by
            // Name.
            this.newTreeList1.AppendNode(lst.ToArray(), pNode, data);
        }
    }
}
