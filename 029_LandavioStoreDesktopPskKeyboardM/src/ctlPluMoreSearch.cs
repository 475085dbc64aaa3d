/*
 * Collects department, group and category numbers as extra PLU search filters, each behind a check
 * box that enables its text box. The constructor builds the layout, then DataFieldsList reads each
 * field's allowed range into the m_* fields that Checking later tests against. Check boxes whose
 * LicFeature entry has both enable flags at zero are disabled. OK runs Checking and sets the
 * hosting form's DialogResult only when every checked value is in range. FillData restores an
 * earlier filter list into the boxes, and GetValue turns the checked rows back into DataFieldDto
 * items with the same field names, so the two round-trip.
 */
namespace Landavio.Store.Desktop.PskKeyboardModule
{
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.BaseControl;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Desktop.CommonControl;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctlPluMoreSearch : XtraUserControl
    {
        private MyButton btnCancel;
        private MyButton btnOK;
        private CheckEdit ceCategory;
        private CheckEdit ceDept;
        private CheckEdit ceGroup;
        private IContainer components;
        /// <summary>
        /// Each pair holds a range: the unsuffixed field is the upper bound and the "2" field the
        /// lower bound, taken from the second and first comma-separated values of ValidationInfo. A
        /// pair stays 0/0 if its field is not found, so only 0 then passes Checking.
        /// </summary>
        private int m_category;
        private int m_category2;
        private int m_dept;
        private int m_dept2;
        private int m_group;
        private int m_group2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private MyTextBox txtCategoryNo;
        private MyTextBox txtDeptNo;
        private MyTextBox txtGroupNo;

        /// <summary>
        /// InitializeComponent must run first, because DataFieldsList calls Init on the text boxes
        /// it creates.
        /// </summary>
        public ctlPluMoreSearch()
        {
            this.InitializeComponent();
            this.DataFieldsList();
            // The text boxes and OK start disabled. Only the CheckedChanged handlers turn them on,
            // so OK stays off until at least one filter is checked.
            this.txtDeptNo.Enabled = false;
            this.txtGroupNo.Enabled = false;
            this.txtCategoryNo.Enabled = false;
            this.btnOK.Enabled = false;
            this.ceDept.CheckedChanged += new EventHandler(this.ceDept_CheckedChanged);
            this.ceGroup.CheckedChanged += new EventHandler(this.ceGroup_CheckedChanged);
            this.ceCategory.CheckedChanged += new EventHandler(this.ceCategory_CheckedChanged);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.ceDept.Properties.Caption = LanguageTranslate.GetText("ui_fields_plu_dept_no");
            this.ceGroup.Properties.Caption = LanguageTranslate.GetText("ui_fields_plu_group_no");
            this.ceCategory.Properties.Caption = LanguageTranslate.GetText("ui_fields_category_no");
            // A feature counts as off only when both IsEnabledNew and IsEnabledLegacy are 0.
            // Disabling here leaves the Checked state alone, so FillData can still check such a
            // box.
            List<LicFeature> list = MyModule.Instance.LoadAllLicFeatures();
            if ((list != null) && (list.Count > 0))
            {
                foreach (LicFeature feature in list)
                {
                    if ((feature.Id == "Department") && ((feature.IsEnabledNew == 0) && (feature.IsEnabledLegacy == 0)))
                    {
                        this.ceDept.Enabled = false;
                        this.txtDeptNo.Enabled = false;
                    }
                    if ((feature.Id == "Group") && ((feature.IsEnabledNew == 0) && (feature.IsEnabledLegacy == 0)))
                    {
                        this.ceGroup.Enabled = false;
                        this.txtGroupNo.Enabled = false;
                    }
                    if ((feature.Id == "Category") && ((feature.IsEnabledNew == 0) && (feature.IsEnabledLegacy == 0)))
                    {
                        this.ceCategory.Enabled = false;
                        this.txtCategoryNo.Enabled = false;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FindForm walks up to the containing form. The control therefore has to be hosted on
            // a form, or this call has nothing to close.
            base.FindForm().Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A failed check leaves DialogResult untouched, so the form stays open showing the
            // range tips. Setting DialogResult on a modally shown form is what closes it.
            if (this.Checking())
            {
                base.FindForm().DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// All three handlers share one rule: the row's text box follows its check box, and OK is
        /// enabled while any of the three boxes is checked.
        /// </summary>
        private void ceCategory_CheckedChanged(object sender, EventArgs e)
        {
            this.txtCategoryNo.Enabled = this.ceCategory.Checked;
            if (((this.ceCategory.Checked || this.ceDept.Checked) || this.ceGroup.Checked))
            {
                this.btnOK.Enabled = true;
            }
            else
            {
                this.btnOK.Enabled = false;
            }
        }

        private void ceDept_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDeptNo.Enabled = this.ceDept.Checked;
            if (((this.ceCategory.Checked || this.ceDept.Checked) || this.ceGroup.Checked))
            {
                this.btnOK.Enabled = true;
            }
            else
            {
                this.btnOK.Enabled = false;
            }
        }

        private void ceGroup_CheckedChanged(object sender, EventArgs e)
        {
            this.txtGroupNo.Enabled = this.ceGroup.Checked;
            if (((this.ceCategory.Checked || this.ceDept.Checked) || this.ceGroup.Checked))
            {
                this.btnOK.Enabled = true;
            }
            else
            {
                this.btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Tests every visible, checked row in dept, group, category order and shows a tip on each
        /// one out of range. Only the first failing box gets focus. Returns true when no row fails.
        /// </summary>
        private bool Checking()
        {
            int result = 0;
            Control focusControl = null;
            if (this.ceDept.Visible && this.ceDept.Checked)
            {
                // TryParse leaves result at 0 for empty or non-numeric text, so such input passes
                // only if 0 lies inside the range. For example, with ValidationInfo "1,99" the
                // bounds are 1 and 99: "120" and "abc" both fail with the tip "…1~99", while "50"
                // passes.
                int.TryParse(this.txtDeptNo.Text.Trim(), out result);
                if ((result > this.m_dept) || (result < this.m_dept2))
                {
                    if (focusControl == null)
                    {
                        focusControl = this.txtDeptNo;
                    }
                    ErrorNote.ShowTip(this.txtDeptNo, LanguageTranslate.GetText("ui_common_area") + this.m_dept2 + "~" + this.m_dept);
                }
                else
                {
                    // An empty tip clears any message left on this box by an earlier failed
                    // attempt.
                    ErrorNote.ShowTip(this.txtDeptNo, "");
                }
            }
            if (this.ceGroup.Visible && this.ceGroup.Checked)
            {
                int.TryParse(this.txtGroupNo.Text.Trim(), out result);
                if ((result > this.m_group) || (result < this.m_group2))
                {
                    if (focusControl == null)
                    {
                        focusControl = this.txtGroupNo;
                    }
                    ErrorNote.ShowTip(this.txtGroupNo, LanguageTranslate.GetText("ui_common_area") + this.m_group2 + "~" + this.m_group);
                }
                else
                {
                    ErrorNote.ShowTip(this.txtGroupNo, "");
                }
            }
            if (this.ceCategory.Visible && this.ceCategory.Checked)
            {
                int.TryParse(this.txtCategoryNo.Text.Trim(), out result);
                if ((result > this.m_category) || (result < this.m_category2))
                {
                    if (focusControl == null)
                    {
                        focusControl = this.txtCategoryNo;
                    }
                    ErrorNote.ShowTip(this.txtCategoryNo, LanguageTranslate.GetText("ui_common_area") + this.m_category2 + "~" + this.m_category);
                }
                else
                {
                    ErrorNote.ShowTip(this.txtCategoryNo, "");
                }
            }
            if (focusControl != null)
            {
                focusControl.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Matches fields by exact name, with category stored as "CategoryNoA". ValidationInfo must
        /// be non-null and hold at least two comma-separated parts, because index [1] is read
        /// unconditionally. A part that does not parse leaves its bound at 0.
        /// </summary>
        public void DataFieldsList()
        {
            List<DataFields> globalArea = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.PLU);
            if ((globalArea != null) && (globalArea.Count > 0))
            {
                foreach (DataFields fields in globalArea)
                {
                    if (fields.FieldName == "DeptNo")
                    {
                        // Init receives the raw ValidationInfo string before the bounds are parsed
                        // from it here.
                        this.txtDeptNo.Init(fields.ValidationInfo);
                        string[] strArray2 = fields.ValidationInfo.Split(new char[] { ',' });
                        int num2 = 0;
                        int num = 0;
                        int.TryParse(strArray2[0], out num2);
                        int.TryParse(strArray2[1], out num);
                        this.m_dept = num;
                        this.m_dept2 = num2;
                    }
                    if (fields.FieldName == "GroupNo")
                    {
                        this.txtGroupNo.Init(fields.ValidationInfo);
                        string[] strArray3 = fields.ValidationInfo.Split(new char[] { ',' });
                        int num4 = 0;
                        int num3 = 0;
                        int.TryParse(strArray3[0], out num4);
                        int.TryParse(strArray3[1], out num3);
                        this.m_group = num3;
                        this.m_group2 = num4;
                    }
                    if (fields.FieldName == "CategoryNoA")
                    {
                        this.txtCategoryNo.Init(fields.ValidationInfo);
                        string[] strArray = fields.ValidationInfo.Split(new char[] { ',' });
                        int num6 = 0;
                        int num5 = 0;
                        int.TryParse(strArray[0], out num6);
                        int.TryParse(strArray[1], out num5);
                        this.m_category = num5;
                        this.m_category2 = num6;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting Checked fires the CheckedChanged handlers, which enable the matching text box
        /// and OK. Rows with no entry in lst keep their current state. A null DataValue clears the
        /// text.
        /// </summary>
        public void FillData(List<DataFieldDto> lst)
        {
            if ((lst != null) && (lst.Count > 0))
            {
                foreach (DataFieldDto dto in lst)
                {
                    if (dto.FieldName == "DeptNo")
                    {
                        this.ceDept.Checked = true;
                        if (dto.DataValue != null)
                        {
                            this.txtDeptNo.Text = dto.DataValue.ToString();
                        }
                        else
                        {
                            this.txtDeptNo.Text = null;
                        }
                    }
                    if (dto.FieldName == "GroupNo")
                    {
                        this.ceGroup.Checked = true;
                        if (dto.DataValue != null)
                        {
                            this.txtGroupNo.Text = dto.DataValue.ToString();
                        }
                        else
                        {
                            this.txtGroupNo.Text = null;
                        }
                    }
                    if (dto.FieldName == "CategoryNoA")
                    {
                        this.ceCategory.Checked = true;
                        if (dto.DataValue != null)
                        {
                            this.txtCategoryNo.Text = dto.DataValue.ToString();
                        }
                        else
                        {
                            this.txtCategoryNo.Text = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one DataFieldDto per checked row in dept, group, category order, with no range
        /// check. Callers use it after OK has passed Checking.
        /// </summary>
        public List<DataFieldDto> GetValue()
        {
            List<DataFieldDto> list = new List<DataFieldDto>();
            if (this.ceDept.Checked)
            {
                DataFieldDto item = new DataFieldDto {
                    FieldName = "DeptNo",
                    CaptionName = LanguageTranslate.GetText("ui_fields_dept_no")
                };
                // Empty text gives a null DataValue, while non-empty text that does not parse
                // gives 0. The Trim used by Checking is not applied here, so surrounding spaces
                // make TryParse fail and yield 0.
                if (!string.IsNullOrEmpty(this.txtDeptNo.Text))
                {
                    int result = 0;
                    int.TryParse(this.txtDeptNo.Text, out result);
                    item.DataValue = result;
                }
                else
                {
                    item.DataValue = null;
                }
                // All three rows share the same SearchMethod, FilterType and FieldType values and
                // differ only in name, caption and value.
                item.SearchMethod = FieldsSearchMode.vSearch;
                item.FilterType = FieldsFilterInfo.In;
                item.FieldType = 1;
                list.Add(item);
            }
            if (this.ceGroup.Checked)
            {
                DataFieldDto dto2 = new DataFieldDto {
                    FieldName = "GroupNo",
                    CaptionName = LanguageTranslate.GetText("ui_fields_plu_group_no")
                };
                if (!string.IsNullOrEmpty(this.txtGroupNo.Text))
                {
                    int num2 = 0;
                    int.TryParse(this.txtGroupNo.Text, out num2);
                    dto2.DataValue = num2;
                }
                else
                {
                    dto2.DataValue = null;
                }
                dto2.SearchMethod = FieldsSearchMode.vSearch;
                dto2.FilterType = FieldsFilterInfo.In;
                dto2.FieldType = 1;
                list.Add(dto2);
            }
            if (this.ceCategory.Checked)
            {
                DataFieldDto dto3 = new DataFieldDto {
                    FieldName = "CategoryNoA",
                    CaptionName = LanguageTranslate.GetText("ui_fields_category_no")
                };
                if (!string.IsNullOrEmpty(this.txtCategoryNo.Text))
                {
                    int num3 = 0;
                    int.TryParse(this.txtCategoryNo.Text, out num3);
                    dto3.DataValue = num3;
                }
                else
                {
                    dto3.DataValue = null;
                }
                dto3.SearchMethod = FieldsSearchMode.vSearch;
                dto3.FilterType = FieldsFilterInfo.In;
                dto3.FieldType = 1;
                list.Add(dto3);
            }
            return list;
        }

        /// <summary>
        /// Lays out three rows of check box plus text box, with a fourth row holding a nested table
        /// where OK and Cancel sit in the two right-hand columns. The design-time captions and
        /// button texts set here are replaced by translated text in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnCancel = new MyButton();
            this.btnOK = new MyButton();
            this.ceDept = new CheckEdit();
            this.txtDeptNo = new MyTextBox();
            this.ceGroup = new CheckEdit();
            this.ceCategory = new CheckEdit();
            this.txtGroupNo = new MyTextBox();
            this.txtCategoryNo = new MyTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.ceDept.Properties.BeginInit();
            this.txtDeptNo.Properties.BeginInit();
            this.ceGroup.Properties.BeginInit();
            this.ceCategory.Properties.BeginInit();
            this.txtGroupNo.Properties.BeginInit();
            this.txtCategoryNo.Properties.BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ceDept, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDeptNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ceGroup, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ceCategory, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupNo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCategoryNo, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0x14b, 120);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 2, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0x53);
            this.tableLayoutPanel2.Margin = new Padding(0, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Size = new Size(0x148, 0x25);
            this.tableLayoutPanel2.TabIndex = 3;
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.btnCancel.Location = new Point(0xe9, 6);
            this.btnCancel.Margin = new Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x18);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.Location = new Point(0x98, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x18);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.ceDept.Anchor = AnchorStyles.Left;
            this.ceDept.Location = new Point(20, 8);
            this.ceDept.Margin = new Padding(20, 8, 3, 3);
            this.ceDept.Name = "ceDept";
            this.ceDept.Properties.AutoWidth = true;
            this.ceDept.Properties.Caption = "部门号";
            this.ceDept.Size = new Size(0x3b, 0x13);
            this.ceDept.TabIndex = 4;
            this.txtDeptNo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtDeptNo.IsNumber = false;
            this.txtDeptNo.Location = new Point(0x55, 8);
            this.txtDeptNo.Margin = new Padding(3, 8, 20, 3);
            this.txtDeptNo.Name = "txtDeptNo";
            this.txtDeptNo.Properties.Appearance.Options.UseFont = true;
            this.txtDeptNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtDeptNo.Size = new Size(0xe2, 20);
            this.txtDeptNo.TabIndex = 5;
            this.ceGroup.Anchor = AnchorStyles.Left;
            this.ceGroup.Location = new Point(20, 0x22);
            this.ceGroup.Margin = new Padding(20, 3, 3, 3);
            this.ceGroup.Name = "ceGroup";
            this.ceGroup.Properties.AutoWidth = true;
            this.ceGroup.Properties.Caption = "分组号";
            this.ceGroup.Size = new Size(0x3b, 0x13);
            this.ceGroup.TabIndex = 4;
            this.ceCategory.Anchor = AnchorStyles.Left;
            this.ceCategory.Location = new Point(20, 60);
            this.ceCategory.Margin = new Padding(20, 3, 3, 3);
            this.ceCategory.Name = "ceCategory";
            this.ceCategory.Properties.AutoWidth = true;
            this.ceCategory.Properties.Caption = "分类号";
            this.ceCategory.Size = new Size(0x3b, 0x13);
            this.ceCategory.TabIndex = 4;
            this.txtGroupNo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtGroupNo.IsNumber = false;
            this.txtGroupNo.Location = new Point(0x55, 0x22);
            this.txtGroupNo.Margin = new Padding(3, 3, 20, 3);
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Properties.Appearance.Options.UseFont = true;
            this.txtGroupNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtGroupNo.Size = new Size(0xe2, 20);
            this.txtGroupNo.TabIndex = 5;
            this.txtCategoryNo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtCategoryNo.IsNumber = false;
            this.txtCategoryNo.Location = new Point(0x55, 60);
            this.txtCategoryNo.Margin = new Padding(3, 3, 20, 3);
            this.txtCategoryNo.Name = "txtCategory";
            this.txtCategoryNo.Properties.Appearance.Options.UseFont = true;
            this.txtCategoryNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCategoryNo.Size = new Size(0xe2, 20);
            this.txtCategoryNo.TabIndex = 5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "ctlPluMoreSearch";
            base.Size = new Size(0x14b, 120);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ceDept.Properties.EndInit();
            this.txtDeptNo.Properties.EndInit();
            this.ceGroup.Properties.EndInit();
            this.ceCategory.Properties.EndInit();
            this.txtGroupNo.Properties.EndInit();
            this.txtCategoryNo.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
