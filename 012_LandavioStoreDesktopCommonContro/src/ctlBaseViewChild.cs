/*
 * Every function button is made by NewButton, which takes its Id from barManager1.MaxItemId, so
 * the Ids follow the order of creation. Each item in functionItems is linked into both bar1 and
 * popupMenu1, so the toolbar and the context menu list the same entries. FieldFilter is the one
 * item kept out of that array and appears only on bar2. The outer layout gives the status line a
 * fixed 36-pixel row and the list the rest. The page selector starts hidden until the owner shows
 * it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The frame of every list view: the function toolbar (bar1) and the filter toolbar (bar2) of
    /// one bar manager, the list area (tableLayoutPanel2), and the status line under it
    /// (tableLayoutPanel3) with the select-all box, the counts and the page selector. The owning
    /// view shows, hides and handles the buttons; each button's Name is its MenuFunctionEnum name.
    /// </summary>
    public class ctlBaseViewChild : XtraUserControl
    {
        public ctlBaseViewChild()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Owns both bars and every item; at the end of InitializeComponent its Form is set to this
        /// control, which hosts the four dock controls.
        /// </summary>
        public BarManager barManager1;
        public Bar bar1;
        public Bar bar2;
        /// <summary>
        /// Links to the same item objects as bar1, so the owner changes one item to affect both
        /// places.
        /// </summary>
        public PopupMenu popupMenu1;
        public BarButtonItem Add;
        public BarButtonItem Delete;
        public BarButtonItem Edit;
        public BarButtonItem Send;
        public BarButtonItem DeleteScale;
        /// <summary>
        /// Not in functionItems: it is linked only on bar2, so it never appears in the popup menu.
        /// </summary>
        public BarButtonItem FieldFilter;
        public BarButtonItem Recover;
        public BarButtonItem Merge;
        public BarButtonItem Back;
        public BarButtonItem GroupByDept;
        public BarButtonItem ScaleConfig;
        public BarButtonItem ScaleAdvConfig;
        public BarButtonItem ResetPwd;
        public BarButtonItem SysAllergy;
        public BarButtonItem OnlineReport;
        public BarButtonItem ScaleRoleManagerment;
        /// <summary>
        /// Sub-menus are built inline rather than through NewButton, but still take the next
        /// MaxItemId; no links are added under them here.
        /// </summary>
        public BarSubItem ManagerFile;
        public BarButtonItem TranferFile;
        public BarButtonItem DeleteFile;
        public BarButtonItem UpdateSoft;
        public BarButtonItem SysScaleNo;
        public BarButtonItem ScaleTiming;
        public BarButtonItem DirectoryManagerment;
        public BarButtonItem RemoteDesk;
        public BarButtonItem ReportCheck;
        public BarButtonItem BackupScaleDb;
        public BarButtonItem RestoreScaleDb;
        public BarButtonItem SysTicketNo;
        public BarButtonItem SynBoothNo;
        public BarSubItem BarSysInfo;
        public BarButtonItem ExportToExcel;
        public BarButtonItem ImportPresetKey;
        public BarButtonItem ExportPresetKey;
        public BarButtonItem RunNow;
        public BarButtonItem Start;
        public BarButtonItem Stop;
        public BarButtonItem RunAll;
        public BarButtonItem Log;
        public BarButtonItem PathConfig;
        public BarButtonItem IPConfig;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private TableLayoutPanel tableLayoutPanel1;
        public TableLayoutPanel tableLayoutPanel2;
        public TableLayoutPanel tableLayoutPanel3;
        public CheckEdit checkEdit1;
        public LabelControl lblTotal;
        public LabelControl lblTotCount;
        public LabelControl lblSelected;
        public LabelControl lblSelectedCount;
        public PictureEdit pictureEdit1;
        public ctlIndexSelect ctlIndexSelect1;
        /// <summary>
        /// Holds barManager1 and popupMenu1, so Dispose releases them with this control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// For lists whose rows are not checked: hides the select-all box and the selected count.
        /// </summary>
        public void HideAllSelect()
        {
            this.checkEdit1.Visible = false;
            this.lblSelected.Visible = false;
            this.lblSelectedCount.Visible = false;
        }

        /// <summary>
        /// The caption starts equal to the name until the owner sets a text. MaxItemId++ hands out
        /// the current value and then raises it: with MaxItemId at 0, the first button gets Id 0
        /// and the next gets 1.
        /// </summary>
        private BarButtonItem NewButton(string name)
        {
            BarButtonItem item = new BarButtonItem();
            item.Name = name;
            item.Caption = name;
            item.Id = barManager1.MaxItemId++;
            return item;
        }

        /// <summary>
        /// Items are created before functionItems is built, and the whole bar setup sits between
        /// BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.bar2 = new Bar();
            this.popupMenu1 = new PopupMenu(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.checkEdit1 = new CheckEdit();
            this.lblTotal = new LabelControl();
            this.lblTotCount = new LabelControl();
            this.lblSelected = new LabelControl();
            this.lblSelectedCount = new LabelControl();
            this.pictureEdit1 = new PictureEdit();
            this.ctlIndexSelect1 = new ctlIndexSelect();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            this.Add = NewButton(MenuFunctionEnum.Add.ToString());
            this.Delete = NewButton(MenuFunctionEnum.Delete.ToString());
            this.Edit = NewButton(MenuFunctionEnum.Edit.ToString());
            this.Send = NewButton(MenuFunctionEnum.Send.ToString());
            this.DeleteScale = NewButton(MenuFunctionEnum.DeleteScale.ToString());
            this.FieldFilter = NewButton(MenuFunctionEnum.FieldFilter.ToString());
            this.Recover = NewButton(MenuFunctionEnum.Recover.ToString());
            this.Merge = NewButton(MenuFunctionEnum.Merge.ToString());
            this.Back = NewButton(MenuFunctionEnum.Back.ToString());
            this.GroupByDept = NewButton(MenuFunctionEnum.GroupByDept.ToString());
            this.ScaleConfig = NewButton("ScaleConfig");
            this.ScaleAdvConfig = NewButton("ScaleAdvConfig");
            this.ResetPwd = NewButton("ResetPwd");
            this.SysAllergy = NewButton("SysAllergy");
            this.OnlineReport = NewButton("OnlineReport");
            this.ScaleRoleManagerment = NewButton("ScaleRoleManagerment");
            this.TranferFile = NewButton("TranferFile");
            this.DeleteFile = NewButton("DeleteFile");
            this.UpdateSoft = NewButton("UpdateSoft");
            this.SysScaleNo = NewButton("SysScaleNo");
            this.ScaleTiming = NewButton("ScaleTiming");
            this.DirectoryManagerment = NewButton("DirectoryManagerment");
            this.RemoteDesk = NewButton("RemoteDesk");
            this.ReportCheck = NewButton("ReportCheck");
            this.BackupScaleDb = NewButton("BackupScaleDb");
            this.RestoreScaleDb = NewButton("RestoreScaleDb");
            this.SysTicketNo = NewButton("SysTicketNo");
            this.SynBoothNo = NewButton("SynBoothNo");
            this.ExportToExcel = NewButton(MenuFunctionEnum.ExportToExcel.ToString());
            this.ImportPresetKey = NewButton(MenuFunctionEnum.ImportPresetKey.ToString());
            this.ExportPresetKey = NewButton(MenuFunctionEnum.ExportPresetKey.ToString());
            this.RunNow = NewButton("RunNow");
            this.Start = NewButton("Start");
            this.Stop = NewButton("Stop");
            this.RunAll = NewButton("RunAll");
            this.Log = NewButton("Log");
            this.PathConfig = NewButton(MenuFunctionEnum.PathConfig.ToString());
            this.IPConfig = NewButton(MenuFunctionEnum.IPConfig.ToString());
            this.ManagerFile = new BarSubItem() { Name = "ManagerFile", Caption = "ManagerFile", Id = this.barManager1.MaxItemId++ };
            this.BarSysInfo = new BarSubItem() { Name = "BarSysInfo", Caption = "BarSysInfo", Id = this.barManager1.MaxItemId++ };
            BarItem[] functionItems = new BarItem[] { this.Add, this.Edit, this.Delete, this.Send, this.DeleteScale, this.Recover,
                this.Merge, this.Back, this.GroupByDept, this.ScaleConfig, this.ScaleAdvConfig, this.ResetPwd, this.SysAllergy,
                this.OnlineReport, this.ScaleRoleManagerment, this.ManagerFile, this.TranferFile, this.DeleteFile, this.UpdateSoft,
                this.SysScaleNo, this.ScaleTiming, this.DirectoryManagerment, this.RemoteDesk, this.ReportCheck, this.BackupScaleDb,
                this.RestoreScaleDb, this.SysTicketNo, this.SynBoothNo, this.BarSysInfo, this.ExportToExcel, this.ImportPresetKey,
                this.ExportPresetKey, this.RunNow, this.Start, this.Stop, this.RunAll, this.Log, this.PathConfig, this.IPConfig };
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1, this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Items.AddRange(functionItems);
            this.barManager1.Items.Add(this.FieldFilter);
            // 
            // bar1: the function buttons
            // 
            this.bar1.BarName = "bar1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            foreach (BarItem item in functionItems)
            {
                this.bar1.LinksPersistInfo.Add(new LinkPersistInfo(item));
                this.popupMenu1.LinksPersistInfo.Add(new LinkPersistInfo(item));
            }
            this.bar1.OptionsBar.UseWholeRow = false;
            this.bar1.Text = "bar1";
            // 
            // bar2: the field filter
            // 
            this.bar2.BarName = "bar2";
            this.bar2.DockCol = 1;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.Add(new LinkPersistInfo(this.FieldFilter));
            this.bar2.Text = "bar2";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            // 
            // tableLayoutPanel2: the list
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // tableLayoutPanel3: select all, counts, picture, pages
            // 
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.checkEdit1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblTotal, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblTotCount, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblSelected, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblSelectedCount, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.pictureEdit1, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlIndexSelect1, 6, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = AnchorStyles.Left;
            this.checkEdit1.Margin = new Padding(8, 3, 20, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new Size(90, 19);
            this.checkEdit1.Text = "Select all";
            // 
            // labels
            // 
            this.lblTotal.Anchor = AnchorStyles.Left;
            this.lblTotal.Name = "lblTotal";
            this.lblTotCount.Anchor = AnchorStyles.Left;
            this.lblTotCount.Margin = new Padding(3, 3, 20, 3);
            this.lblTotCount.Name = "lblTotCount";
            this.lblTotCount.Text = "0";
            this.lblSelected.Anchor = AnchorStyles.Left;
            this.lblSelected.Name = "lblSelected";
            this.lblSelectedCount.Anchor = AnchorStyles.Left;
            this.lblSelectedCount.Name = "lblSelectedCount";
            this.lblSelectedCount.Text = "0";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = AnchorStyles.Left;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new Size(24, 24);
            // 
            // ctlIndexSelect1
            // 
            this.ctlIndexSelect1.Anchor = AnchorStyles.Right;
            this.ctlIndexSelect1.Name = "ctlIndexSelect1";
            this.ctlIndexSelect1.Visible = false;
            // 
            // ctlBaseViewChild
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.Name = "ctlBaseViewChild";
            this.Size = new Size(700, 450);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
