/*
 * Lets the user enter and check one numeric password per domain of an access-rights record.
 * FillData builds a two-column table with a label and a number box for each domain whose Index is
 * positive, and tags each box with its Domain. GetValue walks the domains and finds each one's box
 * by matching Index. It checks that the box is filled, in range and not a duplicate, and copies
 * the text into Domain.Password. It stops at the first problem, shows a tip on that box and hands
 * the box back through errorCtl, so FillData must have run before GetValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Common;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// 身份菜单
    /// </summary>
    public class ctlRolePassword : XtraUserControl
    {
        private System.Windows.Forms.TableLayoutPanel m_myLayoutPanel;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Upper bound for a password, used both for the box's number limits and for GetValue's
        /// range check, so the largest value has eight digits.
        /// </summary>
        private int maxPwd = 99999999;

        public ctlRolePassword()
        {
            InitializeComponent();
            this.BackColor = CommonMethods.FormBackColor;
        }

        //得到角色数据值<-界面
        public Landavio.Store.Domain.Business.AccessRights GetValue(Landavio.Store.Domain.Business.AccessRights data, ref Control errorCtl)
        {
            // Earlier error tips are cleared first. errorCtl is only assigned when a check fails,
            // so a caller that passes null can tell success from failure.
            ErrorNote.ClearAllNotes();
            if (null == m_myLayoutPanel
                || null == data.Domain
                || data.Domain.Length <= 0)
            {
                return data;
            }
            List<string> lstPwd = new List<string>();
            // Domains with Index <= 0 got no box in FillData, so the inner loop finds no match and
            // they are left unchanged.
            foreach (Landavio.Store.Domain.Business.Domain domain in data.Domain)
            {
                foreach (Control ctl in m_myLayoutPanel.Controls)
                {
                    if (ctl is TextEdit)
                    {
                        TextEdit textEdit = ctl as TextEdit;
                        Landavio.Store.Domain.Business.Domain props = ctl.Tag as Landavio.Store.Domain.Business.Domain;
                        if (null != props
                            && props.Index == domain.Index)
                        {
                            // The first empty box ends the check at once, and domains after it are
                            // not read.
                            if (string.IsNullOrEmpty(textEdit.Text))
                            {
                                ErrorNote.ShowTip(textEdit, LanguageTranslate.GetText("ui_common_must"));
                                errorCtl = textEdit;
                                return data;
                            }
                            int nPwd = 0;
                            // Text that cannot be parsed as an int leaves nPwd at 0, which is
                            // inside the allowed range.
                            int.TryParse(textEdit.Text.Trim(), out nPwd);
                            if (nPwd < 0 || nPwd > maxPwd)
                            {
                                errorCtl = textEdit;
                                ErrorNote.ShowTip(textEdit, LanguageTranslate.GetText("ui_common_area") + " 0~" + maxPwd);
                                return data;
                            }
                            // The password is stored before the duplicate test, so a domain
                            // reported as a duplicate already holds the new text.
                            domain.Password = textEdit.Text;
                            if (lstPwd.Contains(textEdit.Text))
                            {
                                ErrorNote.ShowTip(textEdit, LanguageTranslate.GetText("message_error__password_same"));
                                errorCtl = textEdit;
                                return data;
                            }
                            lstPwd.Add(textEdit.Text);
                            // Once this domain's box is found, the rest of the panel is not
                            // scanned for it.
                            break;
                        }
                    }
                }
            }

            return data;
        }

        //填充数据
        public void FillData(Landavio.Store.Domain.Business.AccessRights data)
        {
            if (null == data
                || null == data.Domain
                || data.Domain.Length <= 0)
            {
                return;
            }

            // height adds up the fixed row heights, which are used for the scroll area at the end.
            int height = 0;
            m_myLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            m_myLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // A new panel replaces any earlier one, so calling FillData again rebuilds the form.
            this.Controls.Clear();
            m_myLayoutPanel.ColumnCount = 2;
            // RowCount counts every domain plus two extra rows, even though domains with Index <=
            // 0 get no row.
            m_myLayoutPanel.RowCount = data.Domain.Length + 2;
            m_myLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            int row = 0, contentHeight = 30;
            foreach (var _r in data.Domain)
            {
                // Only domains with a positive Index get a row.
                if (_r.Index <= 0)
                {
                    continue;
                }
                m_myLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, contentHeight));
                NewTextBox tbPwd = new NewTextBox();
                // The box is set up with the range 0 to maxPwd, the same range GetValue checks.
                tbPwd.SetNumberText(0, maxPwd, 0);
                tbPwd.Text = _r.Password;
                tbPwd.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
                tbPwd.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                tbPwd.Name = _r.Name;
                // The Domain is kept in Tag so that GetValue can match the box back to its domain
                // by Index.
                tbPwd.Tag = _r;
                DevExpress.XtraEditors.LabelControl lblName = new DevExpress.XtraEditors.LabelControl
                {
                    Text = _r.Name,
                    Anchor = System.Windows.Forms.AnchorStyles.Left,
                    Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3)
                };
                m_myLayoutPanel.Controls.Add(lblName, 0, row);
                m_myLayoutPanel.Controls.Add(tbPwd, 1, row);
                height += contentHeight;
                row++;
            }
            // After the domain rows come a filler row that takes the leftover space and a fixed
            // 100-pixel row.
            m_myLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            m_myLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            m_myLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

            m_myLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(m_myLayoutPanel);
            // Only domain rows and a 6-pixel margin count toward the minimum scroll height. For
            // example, two domain rows give 30 + 30 + 6 = 66 pixels.
            height += 6;
            this.AutoScrollMinSize = new System.Drawing.Size(100, height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the scaling mode, name and default size; the child controls are built by
        /// FillData.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ctlRolePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctlRolePassword";
            this.Size = new System.Drawing.Size(593, 435);
            this.ResumeLayout(false);
        }
    }
}
