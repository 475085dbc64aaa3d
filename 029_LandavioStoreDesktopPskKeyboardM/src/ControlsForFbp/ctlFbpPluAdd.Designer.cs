using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Landavio.Store.Desktop.CommonControl;
namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    partial class ctlFbpPluAdd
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
            this.tblTotal = new System.Windows.Forms.TableLayoutPanel();
            this.txtImagePath = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.lblPluList = new DevExpress.XtraEditors.LabelControl();
            this.cbeePluList = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.lblMore = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectImage = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnMore = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.ctlSearchBottom1 = new Landavio.Store.Desktop.CommonControl.ctlSearchBottom();
            this.txtPluNrName = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.lblPluNrName = new DevExpress.XtraEditors.LabelControl();
            this.ceImage = new DevExpress.XtraEditors.CheckEdit();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tlpPluTreeList = new System.Windows.Forms.TableLayoutPanel();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlpPluTreeListSum = new System.Windows.Forms.TableLayoutPanel();
            this.checkEdit1 = new System.Windows.Forms.CheckBox();
            this.lblTotCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedCount = new DevExpress.XtraEditors.LabelControl();
            this.tblTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeePluList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNrName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceImage.Properties)).BeginInit();
            this.tlpButtons.SuspendLayout();
            this.tlpPluTreeList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.tlpPluTreeListSum.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblTotal
            // 
            this.tblTotal.ColumnCount = 4;
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblTotal.Controls.Add(this.txtImagePath, 0, 7);
            this.tblTotal.Controls.Add(this.lblPluList, 0, 0);
            this.tblTotal.Controls.Add(this.cbeePluList, 1, 0);
            this.tblTotal.Controls.Add(this.lblMore, 0, 1);
            this.tblTotal.Controls.Add(this.btnSelectImage, 1, 6);
            this.tblTotal.Controls.Add(this.btnMore, 1, 1);
            this.tblTotal.Controls.Add(this.ctlSearchBottom1, 0, 2);
            this.tblTotal.Controls.Add(this.txtPluNrName, 1, 3);
            this.tblTotal.Controls.Add(this.lblPluNrName, 0, 3);
            this.tblTotal.Controls.Add(this.ceImage, 0, 6);
            this.tblTotal.Controls.Add(this.tlpButtons, 0, 9);
            this.tblTotal.Controls.Add(this.tlpPluTreeList, 0, 5);
            this.tblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTotal.Location = new System.Drawing.Point(0, 0);
            this.tblTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.RowCount = 10;
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.Size = new System.Drawing.Size(400, 684);
            this.tblTotal.TabIndex = 2;
            // 
            // txtImagePath
            // 
            this.txtImagePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tblTotal.SetColumnSpan(this.txtImagePath, 4);
            this.txtImagePath.IsNumber = false;
            this.txtImagePath.Location = new System.Drawing.Point(3, 597);
            this.txtImagePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Properties.Appearance.Options.UseFont = true;
            this.txtImagePath.Properties.Appearance.Options.UseForeColor = true;
            this.txtImagePath.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtImagePath.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtImagePath.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtImagePath.Size = new System.Drawing.Size(394, 24);
            this.txtImagePath.TabIndex = 17;
            // 
            // lblPluList
            // 
            this.lblPluList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluList.Location = new System.Drawing.Point(3, 7);
            this.lblPluList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPluList.Name = "lblPluList";
            this.lblPluList.Size = new System.Drawing.Size(100, 18);
            this.lblPluList.TabIndex = 7;
            this.lblPluList.Text = "选择PLU文件夹";
            // 
            // cbeePluList
            // 
            this.cbeePluList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tblTotal.SetColumnSpan(this.cbeePluList, 3);
            this.cbeePluList.Location = new System.Drawing.Point(122, 4);
            this.cbeePluList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeePluList.Name = "cbeePluList";
            this.cbeePluList.Properties.Appearance.Options.UseFont = true;
            this.cbeePluList.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbeePluList.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeePluList.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbeePluList.Properties.AppearanceReadOnly.Options.UseFont = true;
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            serializableAppearanceObject1.Options.UseFont = true;
            this.cbeePluList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)((-5))), "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cbeePluList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeePluList.Size = new System.Drawing.Size(275, 24);
            this.cbeePluList.TabIndex = 8;
            // 
            // lblMore
            // 
            this.lblMore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMore.Location = new System.Drawing.Point(3, 42);
            this.lblMore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMore.Name = "lblMore";
            this.lblMore.Size = new System.Drawing.Size(60, 18);
            this.lblMore.TabIndex = 7;
            this.lblMore.Text = "更多检索";
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectImage.Appearance.Options.UseFont = true;
            this.btnSelectImage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSelectImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectImage.Location = new System.Drawing.Point(122, 559);
            this.btnSelectImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(44, 30);
            this.btnSelectImage.TabIndex = 9;
            this.btnSelectImage.Text = "...";
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMore.Appearance.Options.UseFont = true;
            this.btnMore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnMore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMore.Location = new System.Drawing.Point(122, 36);
            this.btnMore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(44, 30);
            this.btnMore.TabIndex = 9;
            this.btnMore.Text = "...";
            // 
            // ctlSearchBottom1
            // 
            this.ctlSearchBottom1.Appearance.Options.UseFont = true;
            this.tblTotal.SetColumnSpan(this.ctlSearchBottom1, 4);
            this.ctlSearchBottom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSearchBottom1.Location = new System.Drawing.Point(172, 38);
            this.ctlSearchBottom1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ctlSearchBottom1.Name = "ctlSearchBottom1";
            this.ctlSearchBottom1.Size = new System.Drawing.Size(225, 36);
            this.ctlSearchBottom1.TabIndex = 10;
            // 
            // txtPluNrName
            // 
            this.txtPluNrName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tblTotal.SetColumnSpan(this.txtPluNrName, 3);
            this.txtPluNrName.IsNumber = false;
            this.txtPluNrName.Location = new System.Drawing.Point(122, 74);
            this.txtPluNrName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPluNrName.Name = "txtPluNrName";
            this.txtPluNrName.Properties.Appearance.Options.UseFont = true;
            this.txtPluNrName.Properties.Appearance.Options.UseForeColor = true;
            this.txtPluNrName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPluNrName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPluNrName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPluNrName.Size = new System.Drawing.Size(275, 24);
            this.txtPluNrName.TabIndex = 12;
            this.txtPluNrName.TextChanged += new System.EventHandler(this.txtPluNrName_TextChanged);
            // 
            // lblPluNrName
            // 
            this.lblPluNrName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluNrName.Location = new System.Drawing.Point(3, 77);
            this.lblPluNrName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPluNrName.Name = "lblPluNrName";
            this.lblPluNrName.Size = new System.Drawing.Size(55, 18);
            this.lblPluNrName.TabIndex = 7;
            this.lblPluNrName.Text = "PLU检索";
            // 
            // ceImage
            // 
            this.ceImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ceImage.Location = new System.Drawing.Point(3, 562);
            this.ceImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ceImage.Name = "ceImage";
            this.ceImage.Properties.Appearance.Options.UseFont = true;
            this.ceImage.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ceImage.Properties.AppearanceFocused.Options.UseFont = true;
            this.ceImage.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.ceImage.Properties.AutoWidth = true;
            this.ceImage.Properties.Caption = "自动匹配图片";
            this.ceImage.Size = new System.Drawing.Size(113, 23);
            this.ceImage.TabIndex = 16;
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 4;
            this.tblTotal.SetColumnSpan(this.tlpButtons, 5);
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpButtons.Controls.Add(this.btnOK, 1, 0);
            this.tlpButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(3, 628);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Size = new System.Drawing.Size(394, 53);
            this.tlpButtons.TabIndex = 20;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(104, 7);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(89, 39);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(199, 6);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 26, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 40);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tlpPluTreeList
            // 
            this.tlpPluTreeList.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpPluTreeList.ColumnCount = 1;
            this.tblTotal.SetColumnSpan(this.tlpPluTreeList, 4);
            this.tlpPluTreeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPluTreeList.Controls.Add(this.newTreeList1, 0, 0);
            this.tlpPluTreeList.Controls.Add(this.tlpPluTreeListSum, 0, 1);
            this.tlpPluTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPluTreeList.Location = new System.Drawing.Point(3, 105);
            this.tlpPluTreeList.Name = "tlpPluTreeList";
            this.tlpPluTreeList.RowCount = 2;
            this.tlpPluTreeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPluTreeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlpPluTreeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpPluTreeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpPluTreeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpPluTreeList.Size = new System.Drawing.Size(394, 447);
            this.tlpPluTreeList.TabIndex = 21;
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
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(4, 5);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(386, 388);
            this.newTreeList1.TabIndex = 16;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 28;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "PluNo";
            this.treeListColumn2.FieldName = "PluNo";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 76;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "NameTextA";
            this.treeListColumn3.FieldName = "NameTextA";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 246;
            // 
            // tlpPluTreeListSum
            // 
            this.tlpPluTreeListSum.ColumnCount = 3;
            this.tlpPluTreeList.SetColumnSpan(this.tlpPluTreeListSum, 4);
            this.tlpPluTreeListSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPluTreeListSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPluTreeListSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPluTreeListSum.Controls.Add(this.checkEdit1, 0, 0);
            this.tlpPluTreeListSum.Controls.Add(this.lblTotCount, 1, 0);
            this.tlpPluTreeListSum.Controls.Add(this.lblSelectedCount, 2, 0);
            this.tlpPluTreeListSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPluTreeListSum.Location = new System.Drawing.Point(1, 398);
            this.tlpPluTreeListSum.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPluTreeListSum.Name = "tlpPluTreeListSum";
            this.tlpPluTreeListSum.RowCount = 1;
            this.tlpPluTreeListSum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPluTreeListSum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlpPluTreeListSum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlpPluTreeListSum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlpPluTreeListSum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlpPluTreeListSum.Size = new System.Drawing.Size(392, 48);
            this.tlpPluTreeListSum.TabIndex = 15;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit1.AutoSize = true;
            this.checkEdit1.Location = new System.Drawing.Point(14, 13);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(14, 4, 54, 4);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(60, 22);
            this.checkEdit1.TabIndex = 13;
            this.checkEdit1.Text = "全选";
            this.checkEdit1.UseVisualStyleBackColor = true;
            // 
            // lblTotCount
            // 
            this.lblTotCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotCount.Location = new System.Drawing.Point(304, 15);
            this.lblTotCount.Margin = new System.Windows.Forms.Padding(3, 4, 26, 4);
            this.lblTotCount.Name = "lblTotCount";
            this.lblTotCount.Size = new System.Drawing.Size(15, 18);
            this.lblTotCount.TabIndex = 14;
            this.lblTotCount.Text = "共";
            // 
            // lblSelectedCount
            // 
            this.lblSelectedCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSelectedCount.Location = new System.Drawing.Point(348, 15);
            this.lblSelectedCount.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.lblSelectedCount.Name = "lblSelectedCount";
            this.lblSelectedCount.Size = new System.Drawing.Size(30, 18);
            this.lblSelectedCount.TabIndex = 14;
            this.lblSelectedCount.Text = "选中";
            // 
            // ctlFbpPluAdd
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblTotal);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ctlFbpPluAdd";
            this.Size = new System.Drawing.Size(400, 684);
            this.tblTotal.ResumeLayout(false);
            this.tblTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeePluList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNrName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceImage.Properties)).EndInit();
            this.tlpButtons.ResumeLayout(false);
            this.tlpPluTreeList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.tlpPluTreeListSum.ResumeLayout(false);
            this.tlpPluTreeListSum.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private MyButton btnOK;
        private MyButton btnCancel;
        private TableLayoutPanel tblTotal;
        private TableLayoutPanel tlpPluTreeList;
        public NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.LabelControl lblTotCount;
        private DevExpress.XtraEditors.LabelControl lblSelectedCount;
        private TableLayoutPanel tlpPluTreeListSum;
        private CheckBox checkEdit1;
        private LabelControl lblPluList;
        public MyComboBoxEditEntity cbeePluList;
        private MyTextBox txtPluNrName;
        private LabelControl lblPluNrName;
        private MyButton btnMore;
        private DevExpress.XtraEditors.LabelControl lblMore;
        private MyTextBox txtImagePath;
        private DevExpress.XtraEditors.CheckEdit ceImage;
        private MyButton btnSelectImage;
        private TableLayoutPanel tlpButtons;
        private ctlSearchBottom ctlSearchBottom1;
    }
}
