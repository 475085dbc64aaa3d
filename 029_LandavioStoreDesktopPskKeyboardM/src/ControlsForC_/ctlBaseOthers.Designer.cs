namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public partial class ctlBaseOthers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.newTreeList2 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList2)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "treeListColumn3";
            this.treeListColumn3.FieldName = "treeListColumn3";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            this.treeListColumn3.Width = 173;
            // 
            // newTreeList2
            // 
            this.newTreeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3});
            this.newTreeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList2.IsSorting = false;
            this.newTreeList2.Location = new System.Drawing.Point(0, 0);
            this.newTreeList2.Name = "newTreeList2";
            this.newTreeList2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList2.OptionsSelection.MultiSelect = true;
            this.newTreeList2.OptionsView.AutoWidth = false;
            this.newTreeList2.OptionsView.ShowColumns = false;
            this.newTreeList2.OptionsView.ShowFocusedFrame = false;
            this.newTreeList2.OptionsView.ShowIndicator = false;
            this.newTreeList2.OptionsView.ShowRoot = false;
            this.newTreeList2.RowHeight = 24;
            this.newTreeList2.Size = new System.Drawing.Size(493, 541);
            this.newTreeList2.TabIndex = 2;
            this.newTreeList2.TreeListPopupMenu = null;
            // 
            // ctlBaseOthers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newTreeList2);
            this.Name = "ctlBaseOthers";
            this.Size = new System.Drawing.Size(493, 541);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        public Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList2;
    }
}
