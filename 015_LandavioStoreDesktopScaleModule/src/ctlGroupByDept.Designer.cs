using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlGroupByDept
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.newTreeList2 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.checkEdit1 = new System.Windows.Forms.CheckBox();
            this.btnAdd = new DevExpress.XtraEditors.PictureEdit();
            this.btnDelete = new DevExpress.XtraEditors.PictureEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStoreNo = new DevExpress.XtraEditors.LabelControl();
            this.ctlPreview1 = new Landavio.Store.Desktop.CommonControl.ctlPreview();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.newTreeList2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.newTreeList1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkEdit1, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(798, 438);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // newTreeList2
            // 
            this.newTreeList2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn7,
            this.treeListColumn8,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn9});
            this.tableLayoutPanel1.SetColumnSpan(this.newTreeList2, 4);
            this.newTreeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList2.IsSorting = true;
            this.newTreeList2.Location = new System.Drawing.Point(284, 37);
            this.newTreeList2.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.newTreeList2.Name = "newTreeList2";
            this.newTreeList2.OptionsSelection.MultiSelect = true;
            this.newTreeList2.OptionsView.AutoWidth = false;
            this.newTreeList2.OptionsView.ShowFocusedFrame = false;
            this.newTreeList2.OptionsView.ShowIndicator = false;
            this.newTreeList2.OptionsView.ShowRoot = false;
            this.newTreeList2.RowHeight = 24;
            this.tableLayoutPanel1.SetRowSpan(this.newTreeList2, 2);
            this.newTreeList2.Size = new System.Drawing.Size(494, 358);
            this.newTreeList2.TabIndex = 1;
            this.newTreeList2.TreeListPopupMenu = null;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 31;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "秤号";
            this.treeListColumn3.FieldName = "ScaleNo";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 1;
            this.treeListColumn3.Width = 69;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "IP";
            this.treeListColumn4.FieldName = "ScaleIp";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 2;
            this.treeListColumn4.Width = 100;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "门店号";
            this.treeListColumn7.FieldName = "StoreNo";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 3;
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Caption = "客户号";
            this.treeListColumn8.FieldName = "CustomerId";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 4;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "类型";
            this.treeListColumn5.FieldName = "ScaleType";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 5;
            this.treeListColumn5.Width = 83;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "秤名";
            this.treeListColumn6.FieldName = "ScaleName";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 6;
            this.treeListColumn6.Width = 87;
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.Caption = "通讯类型";
            this.treeListColumn9.FieldName = "ConnectType";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 7;
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = false;
            this.newTreeList1.Location = new System.Drawing.Point(20, 37);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowColumns = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.tableLayoutPanel1.SetRowSpan(this.newTreeList1, 2);
            this.newTreeList1.Size = new System.Drawing.Size(186, 358);
            this.newTreeList1.TabIndex = 0;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.Location = new System.Drawing.Point(703, 406);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.btnOK.Location = new System.Drawing.Point(622, 406);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "确定(&O)";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.checkEdit1.AutoSize = true;
            this.checkEdit1.Location = new System.Drawing.Point(284, 410);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 3, 40, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(48, 16);
            this.checkEdit1.TabIndex = 19;
            this.checkEdit1.Text = "全选";
            this.checkEdit1.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.btnAdd.Location = new System.Drawing.Point(215, 182);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(6, 3, 6, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Properties.Appearance.Options.UseBackColor = true;
            this.btnAdd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Properties.ShowMenu = false;
            this.btnAdd.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.btnAdd.Size = new System.Drawing.Size(60, 24);
            this.btnAdd.TabIndex = 20;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnDelete.Location = new System.Drawing.Point(215, 226);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(6, 10, 6, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Properties.Appearance.Options.UseBackColor = true;
            this.btnDelete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Properties.ShowMenu = false;
            this.btnDelete.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.btnDelete.Size = new System.Drawing.Size(60, 24);
            this.btnDelete.TabIndex = 20;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 6);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblStoreNo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ctlPreview1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(798, 34);
            this.tableLayoutPanel2.TabIndex = 22;
            // 
            // lblStoreNo
            // 
            this.lblStoreNo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblStoreNo.Location = new System.Drawing.Point(20, 11);
            this.lblStoreNo.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblStoreNo.Name = "lblStoreNo";
            this.lblStoreNo.Size = new System.Drawing.Size(36, 12);
            this.lblStoreNo.TabIndex = 22;
            this.lblStoreNo.Text = "门店号";
            // 
            // ctlPreview1
            // 
            this.ctlPreview1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlPreview1.Location = new System.Drawing.Point(65, 4);
            this.ctlPreview1.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.ctlPreview1.Name = "ctlPreview1";
            this.ctlPreview1.Size = new System.Drawing.Size(155, 26);
            this.ctlPreview1.TabIndex = 21;
            // 
            // ctlGroupByDept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlGroupByDept";
            this.Size = new System.Drawing.Size(798, 438);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private MyButton btnCancel;
        private MyButton btnOK;
        private System.Windows.Forms.CheckBox checkEdit1;
        private PictureEdit btnAdd;
        private PictureEdit btnDelete;
        private ctlPreview ctlPreview1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl lblStoreNo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
    }
}
