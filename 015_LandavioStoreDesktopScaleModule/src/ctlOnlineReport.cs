/*
 * Shows a tree list of scales beside a ScaleOnlineReport timeline. InitScales loads scales through
 * MyModule, keeps the enabled ones with FolderNo 0, and adds one node per scale with the Scale
 * object as its tag. It then passes the list to the timeline. Whenever the tree list finishes
 * sorting or its top visible node changes, GetAllScales collects the scales from the top visible
 * node downward and the timeline is re-initialized with them, so its first row follows the tree's
 * first visible row.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    public class ctlOnlineReport : DevExpress.XtraEditors.XtraUserControl
    {
        #region 初始化
        /// <summary>
        /// Column captions are set after InitializeComponent because the columns are created there.
        /// </summary>
        public ctlOnlineReport()
        {
            InitializeComponent();

            SetLanguage();

            newTreeList1.SetFullRowSelect(true);
            newTreeList1.CanAutoWidth = true;

            this.newTreeList1.EndSorting += new System.EventHandler(this.newTreeList1_EndSorting);
            this.newTreeList1.TopVisibleNodeIndexChanged += new System.EventHandler(this.newTreeList1_TopVisibleNodeIndexChanged);
        }
        #endregion

        #region 滚动条位置发生改变事件，需要重新绘制timeline
        /// <summary>
        /// 滚动条位置发生改变事件，需要重新绘制timeline
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newTreeList1_TopVisibleNodeIndexChanged(object sender, System.EventArgs e)
        {
            // Scrolling rebuilds the timeline from the new top row; Init also reloads all logs on
            // each call.
            this.scaleOnlineReport1.Init(GetAllScales());
        }
        #endregion

        #region 排序发生改变 事件，重新绘制
        /// <summary>
        /// 排序发生改变 事件，重新绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newTreeList1_EndSorting(object sender, System.EventArgs e)
        {
            // A sort changes which scales appear from the top row down, so the timeline rows are
            // rebuilt.
            this.scaleOnlineReport1.Init(GetAllScales());
        }
        #endregion

        #region 查询所有秤
        /// <summary>
        /// 查询所有秤
        /// </summary>
        public void InitScales()
        {
            string strRetErr = string.Empty;
            List<Domain.Entity.Scale> lstScales = MyModule.Instance.LoadDatasByCondition(0, 10000, null, out strRetErr);
            // Only enabled scales with FolderNo 0 are listed; the timeline's Init would drop
            // disabled ones anyway.
            lstScales = lstScales.Where(p => p.FolderNo == 0 && p.IsEnabled == 1).ToList();

            if (lstScales == null || lstScales.Count <= 0)
            {
                return;
            }
            // BeginUpdate and EndUpdate batch the node additions into one layout pass.
            this.newTreeList1.BeginUpdate();
            foreach (var item in lstScales)
            {
                // Cell values follow the column add order (number, IP, store, customer, name,
                // type); the Scale itself becomes the node tag that GetAllScales reads back.
                this.newTreeList1.AppendNode(new object[] { item.ScaleNo, item.ScaleIp, item.StoreNo, item.WanCustomerNo, item.ScaleName, item.ScaleType }, null, item);
            }
            this.newTreeList1.EndUpdate();

            // The timeline gets the full filtered list here, not the visible slice.
            this.scaleOnlineReport1.Init(lstScales);
        }
        /// <summary>
        /// 查询所有秤
        /// </summary>
        private List<Domain.Entity.Scale> GetAllScales()
        {
            List<Domain.Entity.Scale> lstScales = new List<Domain.Entity.Scale>();
            // j counts nodes from 1, so every node with j <= index is skipped. Example:
            // TopVisibleNodeIndex 3 skips the first three nodes and starts at the fourth.
            int index = this.newTreeList1.TopVisibleNodeIndex;
            int j = 0;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in this.newTreeList1.Nodes)
            {
                j++;
                if (j < index+1)
                {
                    continue;
                }
                var scale = item.Tag as Domain.Entity.Scale;
                // Nodes whose tag is not a Scale are left out, so later timeline rows move up past
                // them.
                if (scale!=null)
                {
                    lstScales.Add(scale);
                }
            }
            return lstScales;
        }

        #endregion

        #region 多语言设置
        /// <summary>
        /// 多语言设置
        /// </summary>
        private void SetLanguage()
        {
            // Translated captions replace the designer defaults; column numbers do not follow
            // display order, e.g. treeListColumn5 holds the store number shown third.
            this.treeListColumn1.Caption = Landavio.Store.Common.LanguageTranslate.GetText("ui_fields_scale_no");
            this.treeListColumn2.Caption = Landavio.Store.Common.LanguageTranslate.GetText("ui_fields_scale_ip");
            this.treeListColumn3.Caption = Landavio.Store.Common.LanguageTranslate.GetText("ui_fields_scale_name");
            this.treeListColumn4.Caption = Landavio.Store.Common.LanguageTranslate.GetText("ui_fields_scale_type");
            this.treeListColumn5.Caption = Landavio.Store.Common.LanguageTranslate.GetText("ui_fields_store_no");
            this.treeListColumn6.Caption = Landavio.Store.Common.LanguageTranslate.GetText("ui_fields_customer_no");
        }
        #endregion

        #region 自动生成
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.scaleOnlineReport1 = new Landavio.Store.Desktop.ScaleModule.ScaleOnlineReport();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 341F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.scaleOnlineReport1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.newTreeList1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(776, 505);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // scaleOnlineReport1
            // 
            this.scaleOnlineReport1.Appearance.BackColor = System.Drawing.Color.White;
            this.scaleOnlineReport1.Appearance.Options.UseBackColor = true;
            this.scaleOnlineReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleOnlineReport1.Location = new System.Drawing.Point(344, 3);
            this.scaleOnlineReport1.Name = "scaleOnlineReport1";
            this.scaleOnlineReport1.Size = new System.Drawing.Size(429, 499);
            this.scaleOnlineReport1.TabIndex = 0;
            // 
            // newTreeList1
            // 
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn3,
            this.treeListColumn4});
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(3, 3);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(335, 499);
            this.newTreeList1.TabIndex = 1;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "秤号";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 62;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "IP";
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 100;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "门店号";
            this.treeListColumn5.FieldName = "门店号";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 2;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "客户号";
            this.treeListColumn6.FieldName = "客户号";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 3;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "秤名";
            this.treeListColumn3.FieldName = "treeListColumn3";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 4;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "秤类型";
            this.treeListColumn4.FieldName = "treeListColumn4";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 5;
            this.treeListColumn4.Width = 80;
            // 
            // ctlOnlineReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlOnlineReport";
            this.Size = new System.Drawing.Size(776, 505);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Right-hand timeline whose rows are refilled from the tree list's visible range.
        /// </summary>
        private ScaleOnlineReport scaleOnlineReport1;
        /// <summary>
        /// Left-hand scale list; each node tag holds a Scale object.
        /// </summary>
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;

        #endregion
    }
}
