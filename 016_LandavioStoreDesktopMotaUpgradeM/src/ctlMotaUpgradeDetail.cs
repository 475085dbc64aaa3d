/*
 * Shows the upgrade history of one device in a read-only dialog. FillData fetches the records
 * through MyModule.Instance, joins their notes into the memo and scrolls to the end. The cancel
 * button closes whichever form hosts the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Desktop.BaseControl;


namespace Landavio.Store.Desktop.MotaUpgradeModule {
    public class ctlMotaUpgradeDetail : XtraUserControl {

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private MyButton btnCancel;
        private NewMemoEdit newMemoEdit1;

        public ctlMotaUpgradeDetail() {
            InitializeComponent();
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            // The memo only displays history, so editing is turned off after the designer setup.
            newMemoEdit1.Properties.ReadOnly = true;
        }

        public void FillData(string deviceId) {
            List<MotaUpgrade> upgrades = MyModule.Instance.LoadMotaUpgrade(deviceId);
            if (upgrades == null)
                return;
            // Starts as null; C# string concatenation treats null as empty, so the first note
            // needs no special case.
            String content = null;
            foreach (MotaUpgrade upgrade in upgrades) {
                content += ImportHelper.GetMotaNote(upgrade);
            }
            // An empty upgrade list, or notes that are all empty, leave the memo untouched.
            if (string.IsNullOrEmpty(content))
                return;
            newMemoEdit1.Text = content;
            // Placing the caret on the last character and scrolling shows the end of the joined
            // text rather than its start.
            newMemoEdit1.SelectionStart = newMemoEdit1.Text.Length - 1;
            newMemoEdit1.ScrollToCaret();
        }

        void btnCancel_Click(object sender, EventArgs e) {
            // Closes the hosting form, such as the dialog created by the view's ViewLog, which
            // disposes it after ShowDialog returns.
            this.FindForm().Close();
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.newMemoEdit1 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.newMemoEdit1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(853, 1002);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.Location = new System.Drawing.Point(695, 947);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(17, 5, 33, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 41);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "退出";
            // 
            // newMemoEdit1
            // 
            this.newMemoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newMemoEdit1.Location = new System.Drawing.Point(33, 17);
            this.newMemoEdit1.Margin = new System.Windows.Forms.Padding(33, 17, 33, 17);
            this.newMemoEdit1.Name = "newMemoEdit1";
            this.newMemoEdit1.Properties.AcceptsTab = true;
            this.newMemoEdit1.Properties.Appearance.Options.UseFont = true;
            this.newMemoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.newMemoEdit1.Size = new System.Drawing.Size(787, 900);
            this.newMemoEdit1.TabIndex = 1;
            // 
            // ctlTaskLogDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ctlTaskLogDetail";
            this.Size = new System.Drawing.Size(853, 1002);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
