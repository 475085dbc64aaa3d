/*
 * Shows a borderless progress bar while a folder's allergy sync runs. The dialog registers itself
 * on MyModule.Instance.ctlSyncAllergy1 so that module status updates reach UpdateProgress. When it
 * loads, it sends the SYNC_ALLERGY notification with the folder number. It closes itself when
 * progress reaches 100, or after showing a message when the sync reports failure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.Desktop.ExtraTextModule
{
    public class ctlSyncAllergy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Folder number passed along with the notification sent on load.
        /// </summary>
        int m_folderNo = 0;
        private IContainer components;
        private ProgressBarControl progressBarControl1;

        public ctlSyncAllergy(int folderNo)
        {
            InitializeComponent();
            m_folderNo = folderNo;

            // The notification is sent from Load rather than from the constructor, so the form
            // exists and is registered before any progress arrives.
            this.Load += ctlSyncAllergy_Load;

            MyModule.Instance.ctlSyncAllergy1 = this;

            this.progressBarControl1.EditValue = 0;
            this.progressBarControl1.Properties.ShowTitle = true;

        }

        /// <summary>
        /// Null data is ignored. A failure shows a message and closes the dialog. Progress below
        /// 100 only moves the bar, and exactly 100 closes the dialog.
        /// </summary>
        public void UpdateProgress(AllergenSyncStatusBean data)
        {
            if (data == null)
            {
                return;
            }
            if (data.isSyncFailed)
            {
                SetResult(Landavio.Store.Common.LanguageTranslate.GetText("ui_enum_task_result_failed"));
            }
            else
            {
                UpdateProgress(data.progress);

                if (data.progress == 100)
                {
                    this.FindForm().Close();
                }
            }
        }

        private void UpdateProgress(int progress)
        {
            this.progressBarControl1.EditValue = progress;
        }

        /// <summary>
        /// The message is the translated error text with the result text appended, shown under the
        /// common note caption. The dialog closes after the message.
        /// </summary>
        private void SetResult(string result)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Landavio.Store.Common.LanguageTranslate.GetText("message_error_et_skip") + result, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.FindForm().Close();
        }

        void ctlSyncAllergy_Load(object sender, EventArgs e)
        {
            MyModule.Instance.SendNotification("SYNC_ALLERGY", m_folderNo);
        }


        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">
        /// 如果应释放托管资源，为 true；否则为 false。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(346, 41);
            this.progressBarControl1.TabIndex = 13;
            // 
            // frmMultiEditProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 41);
            this.Controls.Add(this.progressBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMultiEditProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
