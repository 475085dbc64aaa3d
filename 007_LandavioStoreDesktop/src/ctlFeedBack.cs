/*
 * Shows a satisfaction form with three score controls and a remark of up to 500 characters,
 * prefilled from the evaluation record that MyModule returns. The constructor sets the localized
 * texts, sets every score to zero and then calls Init, which replaces them with saved values when
 * a record exists. On OK, btnOK_Click checks the scores, GetValue copies the inputs into the
 * shared m_Evaluation, and MyModule stores it. The hosting form closes only when no message comes
 * back.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// 软件满意度调查
    /// </summary>
    public class ctlFeedback : XtraUserControl
    {
        /// <summary>
        /// Holds the record loaded by Init, or null when none was returned. GetValue fills this
        /// same object, so an existing record is updated rather than replaced.
        /// </summary>
        private Evaluation m_Evaluation;
        private System.ComponentModel.IContainer components;
        private MyButton btnOK;
        private MyButton btnCancel;
        private LabelControl lblOldPassword;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblNewPassword;
        private LabelControl lblConfirePassword;
        private ctlScore ctlScore1;
        private ctlScore ctlScore2;
        private ctlScore ctlScore3;
        private LabelControl labelControl1;
        private NewMemoEdit newMemoEdit1;

        public ctlFeedback()
        {
            InitializeComponent();
            lblOldPassword.Text = LanguageTranslate.GetText("ui_evaluation_functionality");
            lblNewPassword.Text = LanguageTranslate.GetText("ui_evaluation_usability");
            lblConfirePassword.Text = LanguageTranslate.GetText("ui_evaluation_performance");
            labelControl1.Text = CommonText.GetCommonText(TextType.TxtUserexplanation);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Click += btnCancel_Click;
            btnOK.Click += btnOK_Click;
            // Scores start at zero so that, when Init finds no record, btnOK_Click treats every
            // score as unset.
            ctlScore1.SetScroe(0);
            ctlScore2.SetScroe(0);
            ctlScore3.SetScroe(0);
            newMemoEdit1.Properties.MaxLength = 500;
            newMemoEdit1.SetShowText(CommonMethods.GetTxtShowText("500"));
            Init();
        }

        private void Init()
        {
            m_Evaluation = MyModule.Instance.LoadEvaluationByVersion();
            // With no record, the zero scores and empty remark set in the constructor stay as they
            // are.
            if (m_Evaluation == null)
            {
                return;
            }
            ctlScore1.SetScroe(m_Evaluation.Functionality);
            ctlScore2.SetScroe(m_Evaluation.Usability);
            ctlScore3.SetScroe(m_Evaluation.Performance);
            newMemoEdit1.Text = m_Evaluation.Remark;
        }

        private Evaluation GetValue()
        {
            DateTime now = DateTime.Now;
            // Creator and creation time are set only for a new record. An existing one keeps them
            // and gets only a fresh modification time, version and inputs.
            if (m_Evaluation == null)
            {
                m_Evaluation = new Evaluation();
                m_Evaluation.Creator = CurrentUser.Id;
                m_Evaluation.CDatetime = now;
            }
            m_Evaluation.MDatetime = now;
            m_Evaluation.SoftwareVersion = IniSetting.SoftVersion();
            m_Evaluation.Functionality = ctlScore1.Score;
            m_Evaluation.Usability = ctlScore2.Score;
            m_Evaluation.Performance = ctlScore3.Score;
            m_Evaluation.Remark = newMemoEdit1.Text;

            return m_Evaluation;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Scores are required only when the remark is empty, so any remark text lets zero
            // scores be saved. The checks run in the order functionality, usability, performance
            // and stop at the first unset score, so only one message is shown.
            if (string.IsNullOrEmpty(newMemoEdit1.Text))
            {
                if (ctlScore1.Score <= 0)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_evaluation_functionality_empty"),
                                        CommonText.GetCommonText(TextType.Note),
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (ctlScore2.Score <= 0)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_evaluation_usability_empty"),
                                    CommonText.GetCommonText(TextType.Note),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (ctlScore3.Score <= 0)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_evaluation_performance_empty"),
                                    CommonText.GetCommonText(TextType.Note),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            string strMsg = string.Empty;
            MyModule.Instance.InsertOrUpdateEvaluation(GetValue(), out strMsg);
            // A non-empty message counts as failure: it is shown and the form stays open with the
            // inputs kept, so the user can retry.
            if (!string.IsNullOrEmpty(strMsg))
            {
                XtraMessageBox.Show(strMsg, CommonText.GetCommonText(TextType.Note),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FindForm().Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four columns and five rows. Labels go in column 0, the score controls and memo
        /// span columns 1 to 3, the memo sits in the stretching row and the buttons in the last
        /// row. The constructor replaces the label and button texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            btnOK = new MyButton();
            btnCancel = new MyButton();
            lblOldPassword = new LabelControl();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblNewPassword = new LabelControl();
            lblConfirePassword = new LabelControl();
            ctlScore1 = new ctlScore();
            ctlScore2 = new ctlScore();
            ctlScore3 = new ctlScore();
            labelControl1 = new LabelControl();
            newMemoEdit1 = new NewMemoEdit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(newMemoEdit1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(367, 329);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 24);
            btnOK.TabIndex = 3;
            btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Right;
            btnCancel.Location = new System.Drawing.Point(448, 329);
            btnCancel.Margin = new Padding(3, 3, 20, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 24);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "取消(&C)";
            // 
            // lblOldPassword
            // 
            lblOldPassword.Anchor = AnchorStyles.Left;
            lblOldPassword.Location = new System.Drawing.Point(20, 8);
            lblOldPassword.Margin = new Padding(20, 3, 3, 3);
            lblOldPassword.Name = "lblOldPassword";
            lblOldPassword.Size = new System.Drawing.Size(36, 13);
            lblOldPassword.TabIndex = 1;
            lblOldPassword.Text = "功能性";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(btnOK, 2, 4);
            tableLayoutPanel1.Controls.Add(btnCancel, 3, 4);
            tableLayoutPanel1.Controls.Add(lblOldPassword, 0, 0);
            tableLayoutPanel1.Controls.Add(lblNewPassword, 0, 1);
            tableLayoutPanel1.Controls.Add(lblConfirePassword, 0, 2);
            tableLayoutPanel1.Controls.Add(ctlScore1, 1, 0);
            tableLayoutPanel1.Controls.Add(ctlScore2, 1, 1);
            tableLayoutPanel1.Controls.Add(ctlScore3, 1, 2);
            tableLayoutPanel1.Controls.Add(labelControl1, 0, 3);
            tableLayoutPanel1.Controls.Add(newMemoEdit1, 1, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.Size = new System.Drawing.Size(543, 361);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // lblNewPassword
            // 
            lblNewPassword.Anchor = AnchorStyles.Left;
            lblNewPassword.Location = new System.Drawing.Point(20, 38);
            lblNewPassword.Margin = new Padding(20, 3, 3, 3);
            lblNewPassword.Name = "lblNewPassword";
            lblNewPassword.Size = new System.Drawing.Size(24, 13);
            lblNewPassword.TabIndex = 1;
            lblNewPassword.Text = "性能";
            // 
            // lblConfirePassword
            // 
            lblConfirePassword.Anchor = AnchorStyles.Left;
            lblConfirePassword.Location = new System.Drawing.Point(20, 68);
            lblConfirePassword.Margin = new Padding(20, 3, 3, 3);
            lblConfirePassword.Name = "lblConfirePassword";
            lblConfirePassword.Size = new System.Drawing.Size(36, 13);
            lblConfirePassword.TabIndex = 1;
            lblConfirePassword.Text = "易用性";
            // 
            // ctlScore1
            // 
            tableLayoutPanel1.SetColumnSpan(ctlScore1, 3);
            ctlScore1.Dock = DockStyle.Fill;
            ctlScore1.Location = new System.Drawing.Point(62, 0);
            ctlScore1.Margin = new Padding(3, 0, 3, 0);
            ctlScore1.Name = "ctlScore1";
            ctlScore1.Size = new System.Drawing.Size(478, 30);
            ctlScore1.TabIndex = 5;
            // 
            // ctlScore2
            // 
            tableLayoutPanel1.SetColumnSpan(ctlScore2, 3);
            ctlScore2.Dock = DockStyle.Fill;
            ctlScore2.Location = new System.Drawing.Point(62, 30);
            ctlScore2.Margin = new Padding(3, 0, 3, 0);
            ctlScore2.Name = "ctlScore2";
            ctlScore2.Size = new System.Drawing.Size(478, 30);
            ctlScore2.TabIndex = 5;
            // 
            // ctlScore3
            // 
            tableLayoutPanel1.SetColumnSpan(ctlScore3, 3);
            ctlScore3.Dock = DockStyle.Fill;
            ctlScore3.Location = new System.Drawing.Point(62, 60);
            ctlScore3.Margin = new Padding(3, 0, 3, 0);
            ctlScore3.Name = "ctlScore3";
            ctlScore3.Size = new System.Drawing.Size(478, 30);
            ctlScore3.TabIndex = 5;
            // 
            // labelControl1
            // 
            labelControl1.Anchor = AnchorStyles.Left;
            labelControl1.Location = new System.Drawing.Point(20, 199);
            labelControl1.Margin = new Padding(20, 3, 3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(24, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "反馈";
            // 
            // newMemoEdit1
            // 
            tableLayoutPanel1.SetColumnSpan(newMemoEdit1, 3);
            newMemoEdit1.Dock = DockStyle.Fill;
            newMemoEdit1.Location = new System.Drawing.Point(62, 93);
            newMemoEdit1.Margin = new Padding(3, 3, 20, 3);
            newMemoEdit1.Name = "newMemoEdit1";
            newMemoEdit1.Properties.AcceptsTab = true;
            newMemoEdit1.Size = new System.Drawing.Size(461, 225);
            newMemoEdit1.TabIndex = 6;
            // 
            // ctlFeedback
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ctlFeedback";
            Size = new System.Drawing.Size(543, 361);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(newMemoEdit1.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
