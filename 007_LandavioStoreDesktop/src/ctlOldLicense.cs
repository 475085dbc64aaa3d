/*
 * Builds the legacy license page at runtime from LicenseHelper.ListLicFeature: a read-only PID
 * row, a LID register row, then a grouped list of features, each with an activated/inactivated
 * label. Init must run first, because it creates the panel that UpdateRegeister later scans.
 * UpdateRegeister rewrites every feature status label from a registration result, matching each
 * label's Tag (the LicFeature placed there by AddControl) against the result's enabled ids. The
 * height Init totals from the helpers' returned row heights becomes the scroll size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Common;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop
{
    public class ctlOldLicense : XtraUserControl
    {
        private TableLayoutPanel m_myLayoutPanel;
        private LabelControl lblPidValue;
        private IContainer components;

        public ctlOldLicense()
        {
            InitializeComponent();
        }

        #region UpdateRegeister
        public void UpdateRegeister(LicenseBean licenseBean)
        {
            LabelControl ctl;

            // A null bean, a null Result or a false Result all count as failure: a message is
            // shown and no label changes.
            if (licenseBean == null || licenseBean.Result == null || !licenseBean.Result.Value)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("ui_license_register_failed"), LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            XtraMessageBox.Show(LanguageTranslate.GetText("ui_license_register_success"), LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Only written when this field has been set; the PID text box built in Init is a local
            // and is not updated here.
            if (this.lblPidValue != null)
            {
                this.lblPidValue.Text = licenseBean.Pid;
            }

            // Relies on Init having built m_myLayoutPanel; if Init returned early the field is
            // still null.
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is LabelControl)
                {
                    ctl = item as LabelControl;

                    // Only the status labels created by AddControl carry a LicFeature Tag, so
                    // title, PID and LID labels are skipped here.
                    LicFeature data = ctl.Tag as LicFeature;
                    if (data != null)
                    {
                        bool flag = false;

                        // The scan continues after a match; a duplicate id just sets the same text
                        // again.
                        foreach (string id in licenseBean.EnabledFeatureIds)
                        {
                            if (id == data.Id)
                            {
                                flag = true;
                                ctl.Text = LanguageTranslate.GetText("ui_license_activated");
                            }
                        }

                        // Any feature whose id is absent from the result is marked inactivated, so
                        // the result fully replaces the previous states.
                        if (!flag)
                        {
                            ctl.Text = LanguageTranslate.GetText("ui_license_inactivated");
                        }
                    }
                }
            }
        }

        #endregion

        #region Init
        /// <summary>
        /// 加载功能列表
        /// </summary>
        public void Init()
        {
            // With no module singleton or an empty feature list, nothing is built and
            // m_myLayoutPanel stays null.
            if (MyModule.Instance == null)
            {
                return;
            }

            List<LicFeature> data = LicenseHelper.ListLicFeature;

            if (data == null || data.Count <= 0)
            {
                return;
            }

            m_myLayoutPanel = new TableLayoutPanel();
            m_myLayoutPanel.Dock = DockStyle.Fill;
            this.Controls.Add(m_myLayoutPanel);

            m_myLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            m_myLayoutPanel.ColumnCount = 3;
            m_myLayoutPanel.RowCount = data.Count + 3;
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            LabelControl lblPid = new LabelControl() { Text = LanguageTranslate.GetText("ui_license_pid"), Anchor = AnchorStyles.Left, Margin = new Padding(CommonMethods.ControlLeftSpace, 10, CommonMethods.ControlSpace, 3) };
            m_myLayoutPanel.Controls.Add(lblPid, 0, 0);

            NewTextBox txtPid = new NewTextBox() { Anchor = AnchorStyles.Left | AnchorStyles.Right, Margin = new Padding(3, 10, CommonMethods.ControlLeftSpace, 3) };
            txtPid.Properties.ReadOnly = true;
            if (LicenseHelper.SystemLicInfo != null)
            {
                txtPid.Text = LicenseHelper.SystemLicInfo.Pid;
            }
            m_myLayoutPanel.Controls.Add(txtPid, 1, 0);


            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            LabelControl lblLid = new LabelControl() { Text = LanguageTranslate.GetText("ui_license_lid"), Anchor = AnchorStyles.Left, Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3) };
            m_myLayoutPanel.Controls.Add(lblLid, 0, 1);

            ctlLicenseRegister ctlLidReg = new ctlLicenseRegister();
            // SetMaxLengh(20) caps the LID register input at 20.
            ctlLidReg.SetMaxLengh(20);
            ctlLidReg.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ctlLidReg.Margin = new Padding(3, 3, CommonMethods.ControlLeftSpace, 3);
            m_myLayoutPanel.Controls.Add(ctlLidReg, 1, 1);

            // Rows 0 and 1 are taken by PID and LID, so feature content starts at row 2; height
            // starts at 60 and accumulates each helper's returned row height.
            int nowIndex = 2;
            int height = 60;
            int belongs = -1;
            foreach (LicFeature item in data)
            {
                // A title is emitted whenever FeatureBelongs differs from the previous item, so
                // the list should be grouped by it; an interleaved order repeats titles. Example
                // with groups 0,0,1: title rows 2-3, features 4 and 5, title rows 6-7, feature 8;
                // height 60+36+28+28+36+28 = 216.
                if (belongs != item.FeatureBelongs)
                {
                    height += AddTitle(item, nowIndex);
                    // A title takes two rows (spacer line plus caption), hence the step of 2.
                    nowIndex += 2;

                    belongs = item.FeatureBelongs;
                }

                height += AddControl(item, nowIndex);
                nowIndex++;
            }

            // A percent row absorbs leftover space and a final fixed 100-pixel row pads the
            // bottom.
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));

            m_myLayoutPanel.ResumeLayout(false);

            this.ResumeLayout(false);

            // Adds 10 pixels of slack, so the example above ends at 226, which becomes the minimum
            // scroll height that makes the scroll bars appear once the page is shorter.
            height += 10;

            this.AutoScrollMinSize = new Size(100, height);

            // Clicking empty panel space moves focus to this control.
            m_myLayoutPanel.Click += m_myLayoutPanel_Click;
        }

        void m_myLayoutPanel_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        private int AddControl(LicFeature data, int rowIndex)
        {
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            // FeatureName is used as a translation key; the extra 20 pixels of left margin indent
            // features under their group title.
            LabelControl lbl = new LabelControl() { Text = LanguageTranslate.GetText(data.FeatureName), Anchor = AnchorStyles.Left, Margin = new Padding(CommonMethods.ControlLeftSpace + 20, 3, CommonMethods.ControlSpace, 3) };
            m_myLayoutPanel.Controls.Add(lbl, 0, rowIndex);

            // The initial state comes from IsEnabledLegacy, where only 1 counts as activated; Tag
            // links the label to its feature so UpdateRegeister can find and update it.
            LabelControl chk = new LabelControl() { Text = data.IsEnabledLegacy == 1 ? LanguageTranslate.GetText("ui_license_activated") : LanguageTranslate.GetText("ui_license_inactivated"),
                Anchor = AnchorStyles.Left,
                Margin = new Padding(3, 3, 3, 3),
                Tag = data
            };
            m_myLayoutPanel.Controls.Add(chk, 1, rowIndex);

            // The 28 returned equals the row height added above, keeping Init's running height in
            // step with the layout.
            return 28;
        }

        private int AddTitle(LicFeature data, int rowIndex)
        {
            // A 10-pixel row holds the separator line and a 26-pixel row holds the caption; 10 +
            // 26 gives the 36 returned.
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));

            string value = string.Empty;
            // FeatureBelongs values 0 to 4 map to group captions; any other value leaves the
            // caption empty, but the line and rows are still added.
            if (data.FeatureBelongs == 0)
            {
                value = LanguageTranslate.GetText("ui_license_advanced");
            }
            else if (data.FeatureBelongs == 1)
            {
                value = LanguageTranslate.GetText("ui_license_dealer");
            }
            else if (data.FeatureBelongs == 2)
            {
                value = LanguageTranslate.GetText("ui_license_remote");
            }
            else if (data.FeatureBelongs == 3)
            {
                value = LanguageTranslate.GetText("ui_license_advanced_business");
            }
            else if (data.FeatureBelongs == 4)
            {
                value = LanguageTranslate.GetText("ui_license_advanced_report");
            }

            ctlLine line = new ctlLine();
            line.Dock = DockStyle.Fill;
            line.Margin = new Padding(CommonMethods.ControlLeftSpace, 8, CommonMethods.ControlLeftSpace, 0);
            m_myLayoutPanel.Controls.Add(line, 0, rowIndex);
            // The separator spans all three columns so it runs across the full width.
            m_myLayoutPanel.SetColumnSpan(line, 3);

            LabelControl lbl = new LabelControl() { Text = value, Anchor = AnchorStyles.Left, ForeColor = Color.Blue, Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3) };
            m_myLayoutPanel.Controls.Add(lbl, 0, rowIndex + 1);

            return 36;
        }
        #endregion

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
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
