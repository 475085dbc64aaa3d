namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlRoleFunction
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
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(0, 0);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(20, 10, 20, 3);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(641, 438);
            this.newTreeList1.TabIndex = 8;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // ctlRoleFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newTreeList1);
            this.Name = "ctlRoleFunction";
            this.Size = new System.Drawing.Size(641, 438);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
    }
}
