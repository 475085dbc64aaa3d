/*
 * A PLU report settings panel for a dialog: it fills three combo boxes from localized enum lists
 * and from the PLU_REPORT data fields, then shows or saves three saved report settings rows:
 * counting dimension, workload chart and trend line chart. The constructor builds the choices and
 * trims the counting options according to a licence check kept in an INI value. FillData loads the
 * rows into lst and shows them; SetSelected only shows rows passed in; the OK button writes the
 * editors back into lst and saves it. So OK saves something only after FillData has loaded at
 * least one row.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.BaseControl;

#endregion Using

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// PLU报表配置
    /// </summary>
    public partial class ctlPLUReportConfig : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Localized labels for the twelve sales, refund, void and write-off measures. They are
        /// both the text shown in the measure combo boxes and the keys that checkValueType and
        /// checkName match on, so they must equal the item texts exactly.
        /// </summary>
        private string nameSalesTotal = LanguageTranslate.GetText("ui_report_sales_total");
        private string nameSalesWeightAmount = LanguageTranslate.GetText("ui_report_sales_weight_amount");
        private string nameSalesQuantityAmount = LanguageTranslate.GetText("ui_report_sales_quantity_amount");
        private string nameRefundTotal = LanguageTranslate.GetText("ui_report_refund_total");
        private string nameRefundWeightAmount = LanguageTranslate.GetText("ui_report_refund_weight_amount");
        private string nameRefundQuantityAmount = LanguageTranslate.GetText("ui_report_refund_quantity_amount");
        private string nameVoidTotal = LanguageTranslate.GetText("ui_report_void_total");
        private string nameVoidWeightAmount = LanguageTranslate.GetText("ui_report_void_weight_amount");
        private string nameVoidQuantityAmount = LanguageTranslate.GetText("ui_report_void_quantity_amount");
        private string nameWriteOffTotal = LanguageTranslate.GetText("ui_report_write_off_total");
        private string nameWriteOffWeightAmount = LanguageTranslate.GetText("ui_report_write_off_weight_amount");
        private string nameWriteOffQuantityAmount = LanguageTranslate.GetText("ui_report_write_off_quantity_amount");
        /// <summary>
        /// Settings rows loaded by FillData and later changed in place and saved by btnOK_Click;
        /// stays null until FillData runs.
        /// </summary>
        private List<ReportConfig> lst;

        /// <summary>
        /// 初始化文件
        /// </summary>
        /// <param name="isChecked">上级节点是否选中</param>
        public ctlPLUReportConfig(bool isChecked)
        {
            InitializeComponent();

            SetLanguaage();

            InitEvent();

            #region comboBox
            // Measure choices come from the module's field list: only fields visible in both
            // views, sorted by FieldOrder.
            List<DataFields> dataFieldList = MyModule.Instance.LoadDataFieldsByModule("PLU_REPORT");
            List<string> lstColumnName = (from p in dataFieldList
                                          where p.IsCommonVisible == 1 && p.IsEditVisible == 1
                                          orderby p.FieldOrder
                                          select p.CaptionName).ToList();

            List<string> dataSource = new List<string>();
            string countPluConfig=LanguageTranslate.GetText("ui_report_plu_config_by_group");
            string pluNo = LanguageTranslate.GetText("ui_fields_plu_no");
            string plu = LanguageTranslate.GetText("ui_report_plu_config_by_dept");
            string pluName = LanguageTranslate.GetText("ui_common_plu_name");
            // Four captions (group, PLU number, department, PLU name) are identifiers rather than
            // measures, so they are left out. The check compares captions with translated text, so
            // it relies on the field captions matching the current language.
            foreach (string columnName in lstColumnName)
            {
                if (columnName != countPluConfig && columnName != pluNo && columnName != plu && columnName!=pluName)
                {
                    dataSource.Add(LandavioEnumTranslate.GetSingleRes(columnName));
                }
            }

            // Both measure boxes get the same list, so the workload chart and the trend chart
            // offer the same measures.
            cbeTopWay.Init("WorkloadTypeEnum");
            cbeType.Properties.Items.AddRange(dataSource);
            myComboBoxEditInt1.Properties.Items.AddRange(dataSource);
            cbeCountType.Init("CountPluTypeEnum");
            cbeCountType.SetTag(null);
            // Drops the first item Init loaded. Because DataLevel is saved as SelectedIndex, index
            // 0 means the first item left after this removal.
            cbeCountType.Properties.Items.RemoveAt(0);
            #endregion
            cbeTopWay.SetTag(null);
            cbeTopWay.Properties.Items.RemoveAt(0);
            // When the parent node is already checked, the trend chart row is hidden. It still
            // takes part in IsAllSelect and SetCheckAll.
            if (!isChecked)
            {
                checkEdit3.Visible = true;
                cbeType.Visible = true;
            }
            else
            {
                checkEdit3.Visible = false;
                cbeType.Visible = false;
            }

            // The INI flag is reset to True on every construction and turned to False only if a
            // "Department" feature has both its new and legacy flags at 0. FillData reads the flag
            // again later.
            IniOperator.WritePrivateProfileString1("Right", "ScalesReportConfig", "True");
            List<LicFeature> licFeatures = MyModule.Instance.LoadAllLicFeatures();
            if (licFeatures != null && licFeatures.Count > 0)
            {
                foreach (LicFeature feature in licFeatures)
                {
                    if (feature.Id == "Department" && feature.IsEnabledNew == 0 && feature.IsEnabledLegacy == 0)
                    {
                        IniOperator.WritePrivateProfileString1("Right", "ScalesReportConfig", "False");
                    }
                }
            }
            string ScalesReportConfig = IniOperator.GetPrivateProfileString1("Right", "ScalesReportConfig");
            if (ScalesReportConfig == "False")
            {
                // Removing index 1 twice drops the second and third items, because the list shifts
                // after each removal: [A,B,C,D] becomes [A,C,D], then [A,D]. At least three items
                // must be present here.
                cbeCountType.Properties.Items.RemoveAt(1);
                cbeCountType.Properties.Items.RemoveAt(1);

                cbeCountType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void FillData()
        {
            // Stored so the OK button can write back into these same objects; an empty or null
            // result leaves the editors at their constructor defaults.
            lst = MyModule.Instance.LoadAllReportConfig(ReportTypeEnum.PLUReport.ToString());
            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            string ScalesReportConfig;
            foreach (ReportConfig model in lst)
            {
                ScalesReportConfig = IniOperator.GetPrivateProfileString1("Right", "ScalesReportConfig");
                
                // This check is not part of the else-if chain below, so a counting-dimension row
                // is also compared with the two chart names; it matches neither.
                if (model.ConfigName == "PLU_COUNTING_DIMENSION")
                {
                    // A null DataLevel selects the first item.
                    cbeCountType.SelectedIndex = model.DataLevel == null ? 0 : (int)model.DataLevel;

                    if (ScalesReportConfig == "False")
                    {
                        // This is a lifted nullable comparison, so a null DataLevel also counts as
                        // "not 0". The row is forced to 0 and saved at once, on its own, before OK
                        // is pressed.
                        if (model.DataLevel != 0)
                        {
                            model.DataLevel = 0;
                            cbeCountType.SelectedIndex = 0;
                            MyModule.Instance.UpdateReportConfig(new List<ReportConfig>() { model });
                        }
                    }
                }
               
                if (model.ConfigName == "PLU_WORKLOAD_CHART")
                {
                    checkEdit1.Checked = model.IsVisible == 1 ? true : false;
                    cbeTopWay.SelectedIndex = model.DataLevel == null ? 0 : (int)model.DataLevel;
                    // DataContent holds the measure code; checkName turns it back into the label
                    // so setting Text selects the matching item. Calling .Value requires
                    // DataContent to be non-null here.
                    myComboBoxEditInt1.Text = checkName(model.DataContent.Value);
                }
                else if (model.ConfigName == "PLU_TENDENCY_LINE_CHART")
                {
                    checkEdit3.Checked = model.IsVisible == 1 ? true : false;
                    cbeType.Text = checkName(model.DataContent.Value);
                }
            }
        }

        /// <summary>
        /// 只选择一次的值显示
        /// </summary>
        /// <param name="lstSelected"></param>
        public void SetSelected(List<ReportConfig> lstSelected)
        {
            // Same display mapping as FillData, but it does not touch lst, read the INI flag or
            // save anything, so the OK button still saves the rows FillData loaded.
            if (lstSelected == null || lstSelected.Count <= 0)
            {
                return;
            }

            foreach (ReportConfig model in lstSelected)
            {
                if (model.ConfigName == "PLU_COUNTING_DIMENSION")
                {
                    cbeCountType.SelectedIndex = model.DataLevel == null ? 0 : (int)model.DataLevel;
                }
                
                if (model.ConfigName == "PLU_WORKLOAD_CHART")
                {
                    checkEdit1.Checked = model.IsVisible == 1 ? true : false;
                    cbeTopWay.SelectedIndex = model.DataLevel == null ? 0 : (int)model.DataLevel;
                    myComboBoxEditInt1.Text = checkName(model.DataContent.Value);
                }
                else if (model.ConfigName == "PLU_TENDENCY_LINE_CHART")
                {
                    checkEdit3.Checked = model.IsVisible == 1 ? true : false;
                    cbeType.Text = checkName(model.DataContent.Value);
                }
            }
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void InitEvent()
        {
            // Either report checkbox refreshes the select-all box; clicking select-all pushes its
            // state to the report checkboxes.
            this.checkEdit1.CheckedChanged += new EventHandler(checkEdit_CheckedChanged);
            this.checkEdit3.CheckedChanged += new EventHandler(checkEdit_CheckedChanged);
            this.checkBox1.MouseClick += new MouseEventHandler(checkBox1_MouseClick);
            this.checkBox1.MouseDoubleClick += new MouseEventHandler(checkBox1_MouseDoubleClick);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
        }

        /// <summary>
        /// Turns a measure label into its stored code. Each group of three uses a base of 0
        /// (sales), 3 (refund), 6 (void) or 9 (write-off); total is base, quantity is base+1,
        /// weight is base+2. Example: refund weight gives 3+2 = 5. Any label that does not match,
        /// including empty text, gives 0.
        /// </summary>
        private int checkValueType(string name)
        {
            int value = 0;


            if (name == nameSalesTotal)
            {
                value = 0;
            }
            if (name == nameSalesWeightAmount)
            {
                value = 2;
            }
            else if (name == nameSalesQuantityAmount)
            {
                value = 1;
            }
            else if (name == nameRefundTotal)
            {
                value = 3;
            }
            else if (name == nameRefundWeightAmount)
            {
                value = 5;
            }
            else if (name == nameRefundQuantityAmount)
            {
                value = 4;
            }
            else if (name == nameVoidTotal)
            {
                value = 6;
            }
            else if (name == nameVoidWeightAmount)
            {
                value = 8;
            }
            else if (name == nameVoidQuantityAmount)
            {
                value = 7;
            }
            else if (name == nameWriteOffTotal)
            {
                value = 9;
            }
            else if (name == nameWriteOffWeightAmount)
            {
                value = 11;
            }
            else if (name == nameWriteOffQuantityAmount)
            {
                value = 10;
            }
            else
            {
                value = 0;
            }
            return value;
        }

        /// <summary>
        /// Inverse of checkValueType, using the same base+offset scheme: 8 is void (6) + weight
        /// (2). Null and codes outside 0–11 fall through to the sales total label.
        /// </summary>
        private string checkName(int? value)
        {
            string name = nameSalesTotal;
            if (value == 0)
            {
                name = nameSalesTotal;
            }
            if (value == 2)
            {
                name = nameSalesWeightAmount;
            }
            else if (value == 1)
            {
                name = nameSalesQuantityAmount;
            }
            else if (value == 3)
            {
                name = nameRefundTotal;
            }
            else if (value == 5)
            {
                name = nameRefundWeightAmount;
            }
            else if (value == 4)
            {
                name = nameRefundQuantityAmount;
            }
            else if (value == 6)
            {
                name = nameVoidTotal;
            }
            else if (value == 8)
            {
                name = nameVoidWeightAmount;
            }
            else if (value == 7)
            {
                name = nameVoidQuantityAmount;
            }
            else if (value == 9)
            {
                name = nameWriteOffTotal;
            }
            else if (value == 11)
            {
                name = nameWriteOffWeightAmount;
            }
            else if (value == 10)
            {
                name = nameWriteOffQuantityAmount;
            }
            else
            {
                name = nameSalesTotal;
            }
            return name;
        }

        #region Button

        /// <summary>
        /// OK click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless FillData loaded rows; the dialog then stays open with no
            // DialogResult set.
            if (lst == null || lst.Count <= 0)
            {
                return;
            }

            foreach (ReportConfig model in lst)
            {
                if (model.ConfigName == "PLU_COUNTING_DIMENSION")
                {
                    model.IsVisible = checkEdit7.Checked ? (short)1 : (short)0;
                    // The counting dimension is saved as the raw combo index, so its meaning
                    // depends on which items the constructor removed.
                    model.DataLevel = cbeCountType.SelectedIndex;
                    cbeCountType.SelectedIndex = model.DataLevel == null ? 0 : (int)model.DataLevel;
                }
                if (model.ConfigName == "PLU_WORKLOAD_CHART")
                {
                    model.IsVisible = checkEdit1.Checked ? (short)1 : (short)0;
                    // The workload chart saves both a ranking mode (index in cbeTopWay) and a
                    // measure code; the trend chart below saves only a measure code.
                    model.DataLevel = cbeTopWay.SelectedIndex;
                    model.DataContent = checkValueType(myComboBoxEditInt1.Text);
                }
                else if (model.ConfigName == "PLU_TENDENCY_LINE_CHART")
                {
                    model.IsVisible = checkEdit3.Checked ? (short)1 : (short)0;
                    model.DataContent = checkValueType(cbeType.Text);
                }
            }

            // Saves every loaded row in one call. Setting DialogResult on the host form is what
            // closes a modal dialog in WinForms.
            MyModule.Instance.UpdateReportConfig(lst);
            this.FindForm().DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }
        #endregion
        #region

        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = IsAllSelect();
        }

        /// <summary>
        /// check Change    
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void checkBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Right and middle clicks leave the checkboxes unchanged. A null argument passes the
            // guard, which the double-click handler relies on.
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }
            // By the time MouseClick fires, the checkbox has already toggled, so its new state is
            // pushed to the report checkboxes.
            SetCheckAll(checkBox1.Checked);
        }

        /// <summary>
        /// check Change
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void checkBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }
            // Passes nulls so the left-button guard in the click handler lets the call through.
            checkBox1_MouseClick(null, null);
        }

        /// <summary>
        /// check Change
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ctlMultiEditChild1_CheckChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = IsAllSelect();
        }
        #endregion

        /// <summary>
        /// set all select
        /// </summary>
        /// <param name="isCheckAll">isCheck</param>
        public void SetCheckAll(bool isCheckAll)
        {
            // Only direct children of the outer table are scanned: checkEdit7, checkEdit1 and
            // checkEdit3. checkBox1 sits in the inner table and is a plain CheckBox, so it is
            // never reached.
            foreach (Control c in tableLayoutPanel1.Controls)
            {
                if (c is CheckEdit)
                {
                    CheckEdit e = c as CheckEdit;
                    // checkEdit7 is disabled and starts checked, so select-all leaves it as it is.
                    if (e != checkEdit7)
                    {
                        e.Checked = isCheckAll;
                    }
                }
            }
        }

        /// <summary>
        /// is select all or not
        /// </summary>
        public bool IsAllSelect()
        {
            // Unlike SetCheckAll, this also counts checkEdit7 and the possibly hidden checkEdit3.
            // Example: checkEdit1 checked and checkEdit3 unchecked gives false.
            foreach (Control c in tableLayoutPanel1.Controls)
            {
                if (c is CheckEdit)
                {
                    CheckEdit e = c as CheckEdit;
                    if (e != null)
                    {
                        if (e.Checked == false)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// set language
        /// </summary>
        private void SetLanguaage()
        {
            // These translations replace the Chinese captions set in the designer, so this has to
            // run after InitializeComponent.
            this.checkEdit1.Text = LanguageTranslate.GetText("ui_report_plu_config_workload_chart");
            this.checkEdit3.Text = LanguageTranslate.GetText("ui_report_plu_config_tendency");
            this.checkEdit7.Text = LanguageTranslate.GetText("ui_report_sales_config_count_type");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            checkBox1.Text = CommonText.GetCommonText(TextType.SelectAll);
        }
    }
}
