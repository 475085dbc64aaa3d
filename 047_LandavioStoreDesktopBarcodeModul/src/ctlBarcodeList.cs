/*
 * A user control that fills itself with a sortable, multi-select tree list of barcode definitions
 * in nine columns: number, type, format, check bit, and offsets for item, total price, weight,
 * quantity and price. The constructor builds the layout first and then swaps the designer's fixed
 * captions for translated text, so SetLanguage must run after InitializeComponent.
 */
using Landavio.Store.Common;
using DevExpress.XtraTreeList.Columns;
using System.Drawing;
using System.Windows.Forms;
namespace Landavio.Store.Desktop.BarcodeModule
{
	public class ctlBarcodeList: DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;

		public Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;

		private TreeListColumn treeListColumn1;

		private TreeListColumn treeListColumn2;

		private TreeListColumn treeListColumn3;

		private TreeListColumn treeListColumn4;

		private TreeListColumn treeListColumn5;

		private TreeListColumn treeListColumn6;

		private TreeListColumn treeListColumn7;

		private TreeListColumn treeListColumn8;

		private TreeListColumn treeListColumn9;

		public ctlBarcodeList()
		{
			this.InitializeComponent();
			this.SetLanguage();
		}

		private void SetLanguage()
		{
			// Only header text changes here; each column keeps the FieldName it was given in
			// InitializeComponent, so any bound rows still fill the same columns.
			this.treeListColumn1.Caption = LanguageTranslate.GetText("barcode_ui_BarcodeNo");
			this.treeListColumn2.Caption = LanguageTranslate.GetText("barcode_ui_BarcodeType");
			this.treeListColumn3.Caption = LanguageTranslate.GetText("barcode_ui_BarcodeFormat");
			this.treeListColumn4.Caption = LanguageTranslate.GetText("barcode_ui_CheckBit");
			this.treeListColumn5.Caption = LanguageTranslate.GetText("barcode_ui_ItemOffset");
			this.treeListColumn6.Caption = LanguageTranslate.GetText("barcode_ui_TotalPriceOffset");
			this.treeListColumn7.Caption = LanguageTranslate.GetText("barcode_ui_WeightOffset");
			this.treeListColumn8.Caption = LanguageTranslate.GetText("barcode_ui_QuantityOffset");
			this.treeListColumn9.Caption = LanguageTranslate.GetText("barcode_ui_PriceOffset");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
			this.treeListColumn1 = new TreeListColumn();
			this.treeListColumn2 = new TreeListColumn();
			this.treeListColumn3 = new TreeListColumn();
			this.treeListColumn4 = new TreeListColumn();
			this.treeListColumn5 = new TreeListColumn();
			this.treeListColumn6 = new TreeListColumn();
			this.treeListColumn7 = new TreeListColumn();
			this.treeListColumn8 = new TreeListColumn();
			this.treeListColumn9 = new TreeListColumn();
			((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
			base.SuspendLayout();
			this.newTreeList1.Columns.AddRange(new TreeListColumn[]
			{
				this.treeListColumn1,
				this.treeListColumn2,
				this.treeListColumn3,
				this.treeListColumn4,
				this.treeListColumn5,
				this.treeListColumn6,
				this.treeListColumn7,
				this.treeListColumn8,
				this.treeListColumn9
			});
			this.newTreeList1.Dock = DockStyle.Fill;
			this.newTreeList1.IsSorting = true;
			this.newTreeList1.Location = new Point(0, 0);
			this.newTreeList1.Name = "newTreeList1";
			this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.newTreeList1.OptionsSelection.MultiSelect = true;
			this.newTreeList1.OptionsView.AutoWidth = false;
			this.newTreeList1.OptionsView.ShowFocusedFrame = false;
			this.newTreeList1.OptionsView.ShowIndicator = false;
			this.newTreeList1.OptionsView.ShowRoot = false;
			this.newTreeList1.RowHeight = 24;
			this.newTreeList1.Size = new Size(802, 450);
			this.newTreeList1.TabIndex = 1;
			this.newTreeList1.TreeListPopupMenu = null;
			this.treeListColumn1.Caption = "条码编号";
			this.treeListColumn1.FieldName = "BarcodeNo";
			this.treeListColumn1.Name = "treeListColumn1";
			this.treeListColumn1.Visible = true;
			this.treeListColumn1.VisibleIndex = 0;
			this.treeListColumn2.Caption = "条码类型";
			this.treeListColumn2.FieldName = "BarcodeType";
			this.treeListColumn2.Name = "treeListColumn2";
			this.treeListColumn2.Visible = true;
			this.treeListColumn2.VisibleIndex = 1;
			this.treeListColumn2.Width = 104;
			this.treeListColumn3.Caption = "条码格式";
			this.treeListColumn3.FieldName = "BarcodeFormat";
			this.treeListColumn3.Name = "treeListColumn3";
			this.treeListColumn3.Visible = true;
			this.treeListColumn3.VisibleIndex = 2;
			this.treeListColumn3.Width = 272;
			this.treeListColumn4.Caption = "校验位";
			this.treeListColumn4.FieldName = "Parity";
			this.treeListColumn4.Name = "treeListColumn4";
			this.treeListColumn4.Visible = true;
			this.treeListColumn4.VisibleIndex = 3;
			this.treeListColumn4.Width = 55;
			this.treeListColumn5.Caption = "货号偏移";
			this.treeListColumn5.FieldName = "OffsetItemno";
			this.treeListColumn5.Name = "treeListColumn5";
			this.treeListColumn5.Visible = true;
			this.treeListColumn5.VisibleIndex = 4;
			this.treeListColumn5.Width = 70;
			this.treeListColumn6.Caption = "总价偏移";
			this.treeListColumn6.FieldName = "OffsetTotal";
			this.treeListColumn6.Name = "treeListColumn6";
			this.treeListColumn6.Visible = true;
			this.treeListColumn6.VisibleIndex = 5;
			this.treeListColumn6.Width = 70;
			this.treeListColumn7.Caption = "重量偏移";
			this.treeListColumn7.FieldName = "OffsetWeight";
			this.treeListColumn7.Name = "treeListColumn7";
			this.treeListColumn7.Visible = true;
			this.treeListColumn7.VisibleIndex = 6;
			this.treeListColumn7.Width = 70;
			this.treeListColumn8.Caption = "数量偏移";
			this.treeListColumn8.FieldName = "OffsetCount";
			this.treeListColumn8.Name = "treeListColumn8";
			this.treeListColumn8.Visible = true;
			this.treeListColumn8.VisibleIndex = 7;
			this.treeListColumn8.Width = 70;
			this.treeListColumn9.Caption = "单价偏移";
			this.treeListColumn9.FieldName = "OffsetPrice";
			this.treeListColumn9.Name = "treeListColumn9";
			this.treeListColumn9.Visible = true;
			this.treeListColumn9.VisibleIndex = 8;
			this.treeListColumn9.Width = 70;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.newTreeList1);
			base.Name = "ctlBarcodeList";
			base.Size = new Size(802, 450);
			((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
