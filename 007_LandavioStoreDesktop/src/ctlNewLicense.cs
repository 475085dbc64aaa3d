/*
 * Builds a license page listing a read-only USID, an editable UCID and one row per licensed
 * feature. Each feature row shows either an activated label or a registration control. Nothing is
 * built until Init is called, because the constructor only sets the scale mode. All data comes
 * through LicenseHelper, which asks MyModule again on every property read. The shared txtUcid is
 * handed to each registration control. UpdateRegeister later handles a registration result by
 * swapping the matching feature's control for an activated label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop
{
    public class ctlNewLicense : XtraUserControl
    {
        /// <summary>
        /// Created by Init; stays null if Init has not run or returned early.
        /// </summary>
        private TableLayoutPanel m_myLayoutPanel;
        /// <summary>
        /// Created in Init before the feature rows, because AddControl passes it to every
        /// ctlLicenseRegister.
        /// </summary>
        private NewTextBox txtUcid;
        private System.ComponentModel.IContainer components;

        public ctlNewLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null or false Result counts as failure and leaves the page unchanged. On success, the
        /// feature is found by matching the Id of the LicFeature held in each register control's
        /// Tag against FeatureId, and that control is replaced by an activated label in the same
        /// cell.
        /// </summary>
        public void UpdateRegeister(LicenseBean licenseBean)
        {
            if (licenseBean.Result == null || !licenseBean.Result.Value)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("ui_license_register_failed"), LanguageTranslate.GetText("ui_common_info"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            XtraMessageBox.Show(LanguageTranslate.GetText("ui_license_register_success"), LanguageTranslate.GetText("ui_common_info"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is ctlLicenseRegister)
                {
                    ctlLicenseRegister control = item as ctlLicenseRegister;
                    LicFeature lic = control.Tag as LicFeature;
                    if (lic != null && lic.Id == licenseBean.FeatureId)
                    {
                        LabelControl label = new LabelControl
                        {
                            Text = LanguageTranslate.GetText("ui_license_activated"),
                            Anchor = AnchorStyles.Left,
                            Margin = new Padding(3, 3, 3, 3)
                        };
                        int column = m_myLayoutPanel.GetColumn(control);
                        int row = m_myLayoutPanel.GetRow(control);
                        m_myLayoutPanel.Controls.Remove(item);
                        m_myLayoutPanel.Controls.Add(label, column, row);
                        // Returning right after the removal stops the foreach from going on over
                        // the changed Controls collection, and it means only the first match is
                        // replaced.
                        return;
                    }
                }
            }
        }

        public void Init()
        {
            // Checked first because both LicenseHelper properties dereference MyModule.Instance.
            if (MyModule.Instance == null)
            {
                return;
            }

            List<LicFeature> listLicFeature = LicenseHelper.ListLicFeature;
            // With no features nothing is added, so the control stays empty.
            if(listLicFeature==null||listLicFeature.Count<=0)
            {
                return;
            }

            m_myLayoutPanel = new TableLayoutPanel();
            m_myLayoutPanel.Dock = DockStyle.Fill;
            Controls.Add(m_myLayoutPanel);

            m_myLayoutPanel.SuspendLayout();
            SuspendLayout();

            m_myLayoutPanel.ColumnCount = 3;
            // Row 0 holds the USID, row 1 the UCID, and the feature rows start at index 2.
            m_myLayoutPanel.RowCount = listLicFeature.Count + 3;
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35));
            LabelControl label = new LabelControl
            {
                Text = LanguageTranslate.GetText("ui_license_usid"),
                Anchor = AnchorStyles.Left,
                Margin = new Padding(CommonMethods.ControlLeftSpace, 10, CommonMethods.ControlSpace, 3)
            };
            m_myLayoutPanel.Controls.Add(label, 0, 0);

            NewTextBox txtUsid = new NewTextBox
            {
                Anchor = AnchorStyles.Left | AnchorStyles.Right,
                Margin = new Padding(3, 10, CommonMethods.ControlLeftSpace, 3)
            };
            txtUsid.Properties.ReadOnly = true;
            // Each read of SystemLicInfo loads the info again, so the null check and the Usid read
            // are separate loads.
            if (LicenseHelper.SystemLicInfo != null)
            {
                txtUsid.Text = LicenseHelper.SystemLicInfo.Usid;
            }
            m_myLayoutPanel.Controls.Add(txtUsid, 1, 0);

            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
            LabelControl labelctxt = new LabelControl
            {
                Text = LanguageTranslate.GetText("ui_license_ucid"),
                Anchor = AnchorStyles.Left,
                Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3)
            };
            m_myLayoutPanel.Controls.Add(labelctxt, 0, 1);

            txtUcid = new NewTextBox();
            txtUcid.Properties.MaxLength = 29;
            txtUcid.KeyPress += txtUcid_KeyPress;
            if (LicenseHelper.SystemLicInfo != null)
            {
                txtUcid.Text = LicenseHelper.SystemLicInfo.Ucid;
            }
            txtUcid.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtUcid.Margin = new Padding(3, 3, CommonMethods.ControlLeftSpace, 3);
            m_myLayoutPanel.Controls.Add(txtUcid, 1, 1);

            int i = 2;
            // Starts at 60 for the two header rows, grows by 32 per feature, and gets 20 more at
            // the end. With 3 features the minimum scroll height is 60 + 96 + 20 = 176, so the
            // control scrolls when it is shorter than that.
            int AutoScrollHeight = 60;
            foreach (LicFeature entity in listLicFeature)
            {
                AutoScrollHeight += AddControl(entity, i);
                i++;
            }
            // After the feature rows, a stretching row takes up spare height and a fixed 100-pixel
            // row ends the table.
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100));

            m_myLayoutPanel.ResumeLayout(false);
            ResumeLayout(false);

            AutoScrollHeight += 20;
            AutoScrollMinSize = new Size(100, AutoScrollHeight);

            m_myLayoutPanel.Click += m_myLayoutPanel_Click;
        }


        void txtUcid_KeyPress(object sender, KeyPressEventArgs e)
        {
            string key = e.KeyChar.ToString();
            // A key is rejected when CommonMethods.IsChineseCh reports it, or when
            // Encoding.Default needs more bytes for it than it has characters; any other key is
            // accepted.
            if (CommonMethods.IsChineseCh(key))
            {
                e.Handled = true;
                return;
            }
            if (key.Length != System.Text.Encoding.Default.GetByteCount(key)) //半角全角判断 
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }

        /// <summary>
        /// Clicking on empty panel area moves focus to this user control and away from the text
        /// boxes.
        /// </summary>
        void m_myLayoutPanel_Click(object sender, EventArgs e)
        {
            Focus();
        }

        /// <summary>
        /// 按行插入控件
        /// </summary>
        /// <returns>返回增加控件的高度</returns>
        private int AddControl(LicFeature data, int rowIndex)
        {
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32));
            LabelControl label = new LabelControl
            {
                Text = LanguageTranslate.GetText(data.FeatureName),
                Anchor = AnchorStyles.Left,
                Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3)
            };
            m_myLayoutPanel.Controls.Add(label, 0, rowIndex);

            // An IsEnabledNew value of 1 shows a plain activated label. Any other value gets a
            // registration control limited to 35 characters and tied to txtUcid.
            if (data.IsEnabledNew == 1)
            {
                //已启用，只读显示
                LabelControl labelRegister = new LabelControl
                {
                    Text = LanguageTranslate.GetText("ui_license_activated"),
                    Anchor = AnchorStyles.Left,
                    Margin = new Padding(3, 3, 3, 3)
                };
                m_myLayoutPanel.Controls.Add(labelRegister, 1, rowIndex);
            }
            else
            {
                ctlLicenseRegister ctlReg = new ctlLicenseRegister();
                //控制Lincense长度
                ctlReg.SetMaxLengh(35);
                ctlReg.Init(txtUcid, data);
                ctlReg.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                ctlReg.Margin = new Padding(3, 3, CommonMethods.ControlLeftSpace, 3);
                m_myLayoutPanel.Controls.Add(ctlReg, 1, rowIndex);
            }

            // Matches the 32-pixel row style added above, so the scroll height in Init keeps step
            // with the rows.
            return 32;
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
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

    }

    /// <summary>
    /// Nothing is cached: every read calls MyModule.Instance anew, and it throws a
    /// NullReferenceException if Instance is null.
    /// </summary>
    public class LicenseHelper
    {
        public static LicInfo SystemLicInfo
        {
            get
            {
                return MyModule.Instance.LoadLicInfo();
            }
        }

        public static List<LicFeature> ListLicFeature
        {
            get
            {
                return MyModule.Instance.LoadAllLicFeatures();
            }
        }
    }
}
