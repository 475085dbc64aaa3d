namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlRoleMain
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
            this.btnLoad = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnDownLoad = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnRetrieve = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnSaveAs = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ctlRoleMenu1 = new ctlRoleMenu();
            this.ctlRoleFunction1 = new ctlRoleFunction();
            this.ctlRolePassword1 = new ctlRolePassword();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnLoad, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDownLoad, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnRetrieve, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSaveAs, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1010, 631);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnLoad.Location = new System.Drawing.Point(753, 599);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 24);
            this.btnLoad.TabIndex = 19;
            this.btnLoad.Text = "加载";
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDownLoad.Location = new System.Drawing.Point(672, 599);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(75, 24);
            this.btnDownLoad.TabIndex = 19;
            this.btnDownLoad.Text = "下发";
            // 
            // btnRetrieve
            // 
            this.btnRetrieve.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRetrieve.Location = new System.Drawing.Point(591, 599);
            this.btnRetrieve.Name = "btnRetrieve";
            this.btnRetrieve.Size = new System.Drawing.Size(75, 24);
            this.btnRetrieve.TabIndex = 19;
            this.btnRetrieve.Text = "回收";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(915, 599);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveAs.Location = new System.Drawing.Point(834, 599);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(75, 24);
            this.btnSaveAs.TabIndex = 20;
            this.btnSaveAs.Text = "另存为";
            // 
            // xtraTabControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl1, 6);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(20, 3);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(970, 585);
            this.xtraTabControl1.TabIndex = 21;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ctlRoleMenu1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(964, 557);
            this.xtraTabPage1.Text = "菜单";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ctlRoleFunction1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(964, 557);
            this.xtraTabPage2.Text = "功能";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ctlRolePassword1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(964, 557);
            this.xtraTabPage3.Text = "角色密码";
            // 
            // ctlRoleMenu1
            // 
            this.ctlRoleMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlRoleMenu1.Location = new System.Drawing.Point(0, 0);
            this.ctlRoleMenu1.Name = "ctlRoleMenu1";
            this.ctlRoleMenu1.Size = new System.Drawing.Size(964, 557);
            this.ctlRoleMenu1.TabIndex = 0;
            // 
            // ctlRoleFunction1
            // 
            this.ctlRoleFunction1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlRoleFunction1.Location = new System.Drawing.Point(0, 0);
            this.ctlRoleFunction1.Name = "ctlRoleFunction1";
            this.ctlRoleFunction1.Size = new System.Drawing.Size(964, 557);
            this.ctlRoleFunction1.TabIndex = 0;
            // 
            // ctlRolePassword1
            // 
            this.ctlRolePassword1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlRolePassword1.Location = new System.Drawing.Point(0, 0);
            this.ctlRolePassword1.Name = "ctlRolePassword1";
            this.ctlRolePassword1.Size = new System.Drawing.Size(964, 557);
            this.ctlRolePassword1.TabIndex = 0;
            // 
            // ctlRoleMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlRoleMain";
            this.Size = new System.Drawing.Size(1010, 631);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Landavio.Store.Desktop.BaseControl.MyButton btnLoad;
        private Landavio.Store.Desktop.BaseControl.MyButton btnDownLoad;
        private Landavio.Store.Desktop.BaseControl.MyButton btnRetrieve;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private Landavio.Store.Desktop.BaseControl.MyButton btnSaveAs;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private ctlRoleMenu ctlRoleMenu1;
        private ctlRoleFunction ctlRoleFunction1;
        private ctlRolePassword ctlRolePassword1;
    }
}
