/*
 * Hosts the license screen: a tab control with a hidden "new" license page and a visible legacy
 * page, plus a rights caption and a clickable license folder path. The constructor fills localized
 * text, initializes both child license controls and stores itself on the module singleton.
 * DisposeRegister then sends each registration result to the matching child on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop
{
    public class ctlLicense : XtraUserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private MyButton btnCancel;
        private ctlNewLicense ctlNewLicense1;
        private ctlOldLicense ctlOldLicense1;
        private Label lblRight;
        private Label lblPath;
        private LinkLabel llbPath;
        public ctlLicense()
        {
            InitializeComponent();
            // The new-license page stays built and initialized but hidden, so only the legacy tab
            // shows, even though the designer selects page 1.
            xtraTabPage1.PageVisible = false;
            xtraTabPage1.Text = LanguageTranslate.GetText("ui_license_new");
            xtraTabPage2.Text = LanguageTranslate.GetText("ui_menu_item_license");
            lblRight.Text = LanguageTranslate.GetText("ui_license_right") + ": NORTHWIND SCALES";
            lblPath.Text = LanguageTranslate.GetText("ui_license_file_path");
            // The license folder is derived from the executable directory, e.g. "C:\App\Bin\"
            // becomes "C:\App\Licence"; if "Bin\" is absent the path is left unchanged.
            llbPath.Text = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Licence");
            llbPath.LinkClicked += LinkClicked;
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            ctlNewLicense1.Init();
            ctlOldLicense1.Init();

            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnCancel.Click += btnCancel_Click;

            // Publishing this instance on the module singleton lets code holding that singleton
            // reach DisposeRegister.
            MyModule.Instance.ctlLicense1 = this;
        }

        public void DisposeRegister(LicenseBean licenseBean)
        {
            // BeginInvoke queues the update onto the control's UI thread, so this can be called
            // from any thread; licenseBean is dereferenced without a null check, so callers must
            // pass a bean.
            this.BeginInvoke(new System.Threading.ThreadStart(delegate()
            {
                if (licenseBean.IsNewLicense)
                {
                    ctlNewLicense1.UpdateRegeister(licenseBean);
                }
                else
                {
                    ctlOldLicense1.UpdateRegeister(licenseBean);
                }
            }));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Starting the path through the shell opens the folder; any failure, such as a
                // missing folder, is swallowed and nothing is shown.
                System.Diagnostics.Process.Start(((LinkLabel)sender).Text);
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnCancel = new MyButton();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.ctlNewLicense1 = new ctlNewLicense();
            this.xtraTabPage2 = new XtraTabPage();
            this.ctlOldLicense1 = new ctlOldLicense();
            this.lblRight = new Label();
            this.lblPath = new Label();
            this.llbPath = new LinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRight, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPath, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.llbPath, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new Size(732, 487);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.btnCancel, 2);
            this.btnCancel.Location = new Point(637, 455);
            this.btnCancel.Margin = new Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // xtraTabControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl1, 2);
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(3, 62);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(726, 382);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ctlNewLicense1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(720, 354);
            this.xtraTabPage1.Text = "新版";
            // 
            // ctlNewLicense1
            // 
            this.ctlNewLicense1.Dock = DockStyle.Fill;
            this.ctlNewLicense1.Location = new Point(0, 0);
            this.ctlNewLicense1.Name = "ctlNewLicense1";
            this.ctlNewLicense1.Size = new Size(720, 354);
            this.ctlNewLicense1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ctlOldLicense1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(720, 354);
            this.xtraTabPage2.Text = "旧版";
            // 
            // ctlOldLicense1
            // 
            this.ctlOldLicense1.Dock = DockStyle.Fill;
            this.ctlOldLicense1.Location = new Point(0, 0);
            this.ctlOldLicense1.Name = "ctlOldLicense1";
            this.ctlOldLicense1.Size = new Size(720, 354);
            this.ctlOldLicense1.TabIndex = 0;
            // 
            // lblRight
            // 
            this.lblRight.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new Point(3, 5);
            this.lblRight.Name = "lblRight";
            this.lblRight.Padding = new Padding(3);
            this.lblRight.Size = new Size(179, 19);
            this.lblRight.TabIndex = 2;
            this.lblRight.Text = "License sore:NORTHWIND SCALES";
            // 
            // lblPath
            // 
            this.lblPath.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new Point(3, 35);
            this.lblPath.Name = "lblPath";
            this.lblPath.Padding = new Padding(3);
            this.lblPath.Size = new Size(179, 19);
            this.lblPath.TabIndex = 3;
            this.lblPath.Text = "EULA can be found under: ";
            // 
            // llbPath
            // 
            this.llbPath.Anchor = AnchorStyles.Left;
            this.llbPath.AutoSize = true;
            this.llbPath.Location = new Point(188, 38);
            this.llbPath.Name = "llbPath";
            this.llbPath.Size = new Size(20, 13);
            this.llbPath.TabIndex = 4;
            this.llbPath.TabStop = true;
            this.llbPath.Text = "c:\\";
            // 
            // ctlLicense
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlLicense";
            this.Size = new Size(732, 487);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
