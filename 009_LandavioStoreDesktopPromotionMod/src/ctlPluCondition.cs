/*
 * Edits a PLU promotion condition: a PLU number, a department number that can be hidden, and one
 * "greater than" threshold picked by radio button (weight, count, total price, or a hidden "every
 * reach" amount). The constructor lays out the controls, applies translated texts, sets up the PLU
 * and department editors from field metadata, wires the radio handlers and sets the numeric
 * bounds. Callers load an existing condition with FillData, call Checking before saving, and build
 * a new PromotionCondition with GetValue. The radio handlers keep only the checked threshold box
 * enabled and empty any box whose radio loses the check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PromotionModule
{
    public partial class ctlPluCondition : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared upper bound for every threshold box and for the range tests in Checking;
        /// 999999999 still fits in an int, so int.TryParse can read any count up to it.
        /// </summary>
        int max = 999999999;//控件最大可输入值
        public ctlPluCondition()
        {
            // InitializeComponent must run first because every later call touches the controls it
            // creates; SetLanguage then replaces the designer's fixed texts.
            InitializeComponent();
            SetLanguage();
            Init();
            InitEvent();
            // The bounds passed here match those Checking tests: 0 to max for weight and prices,
            // and 1 to max for count, which is also why the count hint starts at "1".
            txtWeight.SetNumberText(0, max, 3);
            txtCount.SetNumberText(1, max, 0);
            txtTotPrice.SetNumberText(0, max, IniSetting.PriceDigist);
            txtTotalPricePer.SetNumberText(0, max, IniSetting.PriceDigist);
            txtWeight.SetShowText(CommonMethods.GetNumShowText("0", max.ToString()));
            txtTotPrice.SetShowText(CommonMethods.GetNumShowText("0", max.ToString()));
            txtTotalPricePer.SetShowText(CommonMethods.GetNumShowText("0", max.ToString()));
            txtCount.SetShowText(CommonMethods.GetNumShowText("1", max.ToString()));
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Only txtWeight is left enabled, matching rbtnWeight being checked in the designer.
            // The handlers are attached after this, so these starting states are set directly
            // rather than by the handlers.
            txtCount.Enabled = false;
            txtTotPrice.Enabled = false;
            txtTotalPricePer.Enabled = false;
            this.rbtnWeight.CheckedChanged += new System.EventHandler(this.rbtnWeight_CheckedChanged);
            this.rbtnCount.CheckedChanged += new System.EventHandler(this.rbtnCount_CheckedChanged);
            this.rbtnTotPrice.CheckedChanged += new System.EventHandler(this.rbtnTotPrice_CheckedChanged);
            this.rbtnTotalPricePer.CheckedChanged += new System.EventHandler(this.rbtnTotalPricePer_CheckedChanged);
        }
        /// <summary>
        /// Radios in the same container are mutually exclusive, so CheckedChanged fires on both the
        /// radio losing the check and the one gaining it. Each of these four handlers therefore
        /// both enables its own box and disables and empties the box of the radio that was
        /// deselected.
        /// </summary>
        private void rbtnTotalPricePer_CheckedChanged(object sender, EventArgs e)
        {
            txtTotalPricePer.Enabled = rbtnTotalPricePer.Checked;
            if (!rbtnTotalPricePer.Checked)
            {
                txtTotalPricePer.Text = "";
            }
        }
        private void rbtnTotPrice_CheckedChanged(object sender, EventArgs e)
        {
            txtTotPrice.Enabled = rbtnTotPrice.Checked;
            if (!rbtnTotPrice.Checked)
            {
                txtTotPrice.Text = "";
            }
        }

        private void rbtnCount_CheckedChanged(object sender, EventArgs e)
        {
            txtCount.Enabled = rbtnCount.Checked;
            if (!rbtnCount.Checked)
            {
                txtCount.Text = "";
            }
        }

        private void rbtnWeight_CheckedChanged(object sender, EventArgs e)
        {
            txtWeight.Enabled = rbtnWeight.Checked;
            if (!rbtnWeight.Checked)
            {
                txtWeight.Text = "";
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Passes each matching field's ValidationInfo to its editor and tags the editor with
            // the field entry. Fields other than PluNo and DeptNo are ignored, and a null or empty
            // list leaves both editors as the designer built them.
            List<DataFields> lstData = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.PLU.ToString());
            if (lstData != null && lstData.Count > 0)
            {
                foreach (var item in lstData)
                {
                    if (item.FieldName == "PluNo")
                    {
                        txtPluNo.Init(item.ValidationInfo);
                        txtPluNo.SetTag(item);
                    }
                    else if (item.FieldName == "DeptNo")
                    {
                        txtDeptNo.Init(item.ValidationInfo);
                        txtDeptNo.SetTag(item);
                    }
                }
            }

            // The department label and box are hidden only when the Department feature has both
            // enable flags at 0; a list without that feature leaves them visible.
            List<LicFeature> lstLic = MyModule.Instance.LoadAllLicFeatures();
            if (lstLic != null && lstLic.Count > 0)
            {
                foreach (LicFeature item in lstLic)
                {
                    if (item.Id == "Department")
                    {
                        if (item.IsEnabledNew == 0 && item.IsEnabledLegacy == 0)
                        {
                            lblDeptNo.Visible = false;
                            txtDeptNo.Visible = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置多语言
        /// </summary>
        private void SetLanguage()
        {
            // Each key is looked up once here, so a language change needs the control to be
            // rebuilt to show new texts.
            lblPluNo.Text = LanguageTranslate.GetText("ui_fields_plu_no");
            lblDeptNo.Text = LanguageTranslate.GetText("ui_fields_dept_no");
            rbtnWeight.Text = LanguageTranslate.GetText("ui_promotion_condition_weight");
            rbtnCount.Text = LanguageTranslate.GetText("ui_promotion_condition_count");
            rbtnTotPrice.Text = LanguageTranslate.GetText("ui_promotion_condition_total_price");
            rbtnTotalPricePer.Text = LanguageTranslate.GetText("ui_promotion_condition_every_reach");
        }

        /// <summary>
        /// 获取设置值
        /// </summary>
        /// <returns></returns>
        public PromotionCondition GetValue()
        {
            // PLU and department numbers go through int.TryParse, so empty or non-numeric text
            // yields 0. Example: weight checked with "2.5" gives type Weight, operand Min, value
            // 2.5; count checked with "5" gives type Count, operand Min, value 5.
            PromotionCondition model = new PromotionCondition();
            model.ConditionType = PromotionConditionTargetTypeEnum.PLU.ToString();
            int intPluNo = 0;
            int intDeptNo = 0;
            int.TryParse(txtPluNo.Text, out intPluNo);
            int.TryParse(txtDeptNo.Text, out intDeptNo);
            model.ConditionNo = intPluNo;
            model.DeptNo = intDeptNo;

            if (rbtnWeight.Checked)
            {
                decimal dec = 0;
                decimal.TryParse(txtWeight.Text, out dec);
                model.ConditionValueType = PromotionConditionValueTypeEnum.Weight.ToString();
                model.ConditionValueOperand = PromotionConditionValueOperandEnum.Min.ToString();
                model.ConditionValue = dec;
            }
            else if (rbtnCount.Checked)
            {
                int count = 0;
                int.TryParse(txtCount.Text, out count);
                model.ConditionValueType = PromotionConditionValueTypeEnum.Count.ToString();
                model.ConditionValueOperand = PromotionConditionValueOperandEnum.Min.ToString();
                model.ConditionValue = count;
            }
            else if (rbtnTotPrice.Checked)
            {
                decimal dec = 0;
                decimal.TryParse(txtTotPrice.Text, out dec);
                model.ConditionValueType = PromotionConditionValueTypeEnum.Price.ToString();
                model.ConditionValueOperand = PromotionConditionValueOperandEnum.Min.ToString();
                model.ConditionValue = dec;
            }

            return model;
        }

        /// <summary>
        /// 编辑赋值
        /// </summary>
        /// <param name="data">数据</param>
        public void FillData(PromotionCondition data)
        {
            // If data is null this line throws before any control changes.
            txtPluNo.Text = data.ConditionNo.ToString();
            txtDeptNo.Text = data.DeptNo.ToString();
            // The value is formatted by PromotionHelper from its type, so the text matches the
            // kind of threshold being restored.
            string value = PromotionHelper.GetConditionValue(data.ConditionValue, data.ConditionValueType);

            // Only the three type/Min pairs are recognised; any other combination leaves the
            // radios and threshold boxes as they were. Checking the radio before setting the text
            // means the box is already enabled, and the handlers have cleared the other boxes,
            // when the value arrives.
            if (data.ConditionValueType == PromotionConditionValueTypeEnum.Weight.ToString()
                && data.ConditionValueOperand == PromotionConditionValueOperandEnum.Min.ToString())
            {
                rbtnWeight.Checked = true;
                txtWeight.Text = value;
                return;
            }
            if (data.ConditionValueType == PromotionConditionValueTypeEnum.Count.ToString()
                && data.ConditionValueOperand == PromotionConditionValueOperandEnum.Min.ToString())
            {
                rbtnCount.Checked = true;
                txtCount.Text = value;
                return;
            }
            if (data.ConditionValueType == PromotionConditionValueTypeEnum.Price.ToString()
                && data.ConditionValueOperand == PromotionConditionValueOperandEnum.Min.ToString())
            {
                rbtnTotPrice.Checked = true;
                txtTotPrice.Text = value;
                return;
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public bool Checking()
        {
            // Every field is checked instead of stopping at the first error, so all tips appear
            // together; control keeps only the first failing editor in top-to-bottom order, which
            // receives focus at the end.
            ErrorNote.ClearAllNotes();
            Control control = null;
            if (!txtPluNo.ValidateData() && control == null)
            {
                control = txtPluNo;
            }
            // The department number is validated only while visible, so a department hidden by the
            // license check never blocks saving.
            if (txtDeptNo.Visible && !txtDeptNo.ValidateData() && control == null)
            {
                control = txtDeptNo;
            }

            if (rbtnWeight.Checked)
            {
                if (string.IsNullOrEmpty(txtWeight.Text))
                {
                    if (control == null)
                    {
                        control = txtWeight;
                    }
                    ErrorNote.ShowTip(txtWeight, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal val = 0;
                    decimal.TryParse(txtWeight.Text, out val);
                    // Example: "-1" parses to -1, fails the lower bound and shows the range tip "
                    // 0~999999999".
                    if (val < 0 || val > max)
                    {
                        if (control == null)
                        {
                            control = txtWeight;
                        }
                        ErrorNote.ShowTip(txtWeight, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                }
            }
            if (rbtnCount.Checked)
            {
                if (string.IsNullOrEmpty(txtCount.Text))
                {
                    if (control == null)
                    {
                        control = txtCount;
                    }
                    ErrorNote.ShowTip(txtCount, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    int val = 0;
                    // Text that does not parse as an int, such as "1.5", leaves val at 0 and so
                    // fails the lower bound of 1 with the range tip " 1~999999999".
                    int.TryParse(txtCount.Text, out val);
                    if (val < 1 || val > max)
                    {
                        if (control == null)
                        {
                            control = txtCount;
                        }
                        ErrorNote.ShowTip(txtCount, LanguageTranslate.GetText("ui_common_area") + " 1~" + max);
                    }
                }
            }
            if (rbtnTotPrice.Checked)
            {
                if (string.IsNullOrEmpty(txtTotPrice.Text))
                {
                    if (control == null)
                    {
                        control = txtTotPrice;
                    }
                    ErrorNote.ShowTip(txtTotPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal val = 0;
                    // Same rule as weight: empty text shows the required tip, and a parsed value
                    // outside 0 to max shows the range tip.
                    decimal.TryParse(txtTotPrice.Text, out val);
                    if (val < 0 || val > max)
                    {
                        if (control == null)
                        {
                            control = txtTotPrice;
                        }
                        ErrorNote.ShowTip(txtTotPrice, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                }
            }

            if (rbtnTotalPricePer.Checked)
            {
                if (string.IsNullOrEmpty(txtTotalPricePer.Text))
                {
                    if (control == null)
                    {
                        control = txtTotalPricePer;
                    }
                    ErrorNote.ShowTip(txtTotalPricePer, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    int val = 0;
                    // Unlike the total price box, this value is read with int.TryParse before its
                    // range is tested against 0 to max.
                    int.TryParse(txtTotalPricePer.Text, out val);
                    if (val < 0 || val > max)
                    {
                        if (control == null)
                        {
                            control = txtTotalPricePer;
                        }
                        ErrorNote.ShowTip(txtTotalPricePer, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                }
            }
            // Focus goes to the first failing editor found above, even when later fields also
            // failed; true is returned only when no tip was raised.
            if (control != null)
            {
                control.Focus();
                return false;
            }
            return true;
        }
    }
}
