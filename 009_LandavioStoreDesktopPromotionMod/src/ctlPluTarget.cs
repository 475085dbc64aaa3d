/*
 * Edits one PLU promotion target: a PLU number, a department number that a license feature can
 * hide, and a discount entered either as an absolute amount or as a percentage, chosen by two
 * radio buttons. The constructor wires the radio handlers, loads validation rules and license
 * features, translates the captions, then sets numeric ranges and the initial discount mode.
 * FillData writes a PromotionTarget into the fields and GetValue builds a new one from them.
 * Checking validates every field, shows error tips and focuses the first failing control. The two
 * CheckedChanged handlers keep only the selected discount box enabled and clear the other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.PromotionModule
{
    public partial class ctlPluTarget : XtraUserControl
    {
        /// <summary>
        /// Upper bound for the absolute discount, shared by the box setup, the range check in
        /// Checking and its error text.
        /// </summary>
        private int max = 999999999;
        public ctlPluTarget()
        {
            InitializeComponent();

            // Must follow InitializeComponent, since it subscribes to radio buttons created there.
            InitEvent();

            // May hide the department fields, which makes Checking skip their validation.
            Init();

            SetLanguage();

            // Passes the range 0 to max and the configured number of price digits to the absolute
            // discount box.
            txtDiscountAbsoluteTotalPrice.SetNumberText(0, max, IniSetting.PriceDigist);

            txtDiscountPercentageTotalPrice.SetNumberText(0, 99999, IniSetting.PriceDigist);
            txtDiscountAbsoluteTotalPrice.SetShowText(CommonMethods.GetNumShowText("0", max.ToString()));
            // The upper text is "99", the decimal separator and "99", the same text Checking shows
            // for an out-of-range percentage; with "." as separator it reads 99.99.
            txtDiscountPercentageTotalPrice.SetShowText(CommonMethods.GetNumShowText("0", "99" + CommonMethods.DecimalPointStr + "99"));
            // Checked is already true from the designer, so this raises no CheckedChanged, and the
            // percentage box has to be disabled directly below.
            rbtnDiscountAbsoluteTotalPrice.Checked = true;
            txtDiscountPercentageTotalPrice.Enabled = false;
        }

        private void Init()
        {
            // Only the PluNo and DeptNo definitions are used; a null or empty list leaves both
            // text boxes without these validation rules.
            List<DataFields> datas = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.PromotionTarget.ToString());
            if (datas != null && datas.Count > 0)
            {
                foreach (DataFields df in datas)
                {
                    if (df.FieldName == "PluNo")
                    {
                        txtPluNo.Init(df.ValidationInfo);
                        txtPluNo.SetTag(df);
                    }
                    else if (df.FieldName == "DeptNo")
                    {
                        txtDeptNo.Init(df.ValidationInfo);
                        txtDeptNo.SetTag(df);
                    }
                }
            }

            List<LicFeature> features = MyModule.Instance.LoadAllLicFeatures();
            if (features != null && features.Count > 0)
            {
                foreach (LicFeature feature in features)
                {
                    // Department fields are hidden only when both enabled flags are 0; if there is
                    // no Department feature they stay visible.
                    if (feature.Id == "Department" && feature.IsEnabledNew == 0 && feature.IsEnabledLegacy == 0)
                    {
                        lblDeptNo.Visible = false;
                        txtDeptNo.Visible = false;
                    }
                }
            }
        }

        private void InitEvent()
        {
            rbtnDiscountAbsoluteTotalPrice.CheckedChanged += new EventHandler(rbtnDiscountAbsoluteTotalPrice_CheckedChanged);
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
        }

        /// <summary>
        /// Switching radio buttons fires both handlers, one for the button turning off and one for
        /// the button turning on. Each handler sets the same end state for the same selection, so
        /// the order they run in does not matter.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                txtDiscountPercentageTotalPrice.Enabled = true;
                txtDiscountAbsoluteTotalPrice.Text = "";
                txtDiscountAbsoluteTotalPrice.Enabled = false;
            }
            else
            {
                txtDiscountPercentageTotalPrice.Text = "";
                txtDiscountAbsoluteTotalPrice.Enabled = true;
                txtDiscountPercentageTotalPrice.Enabled = false;
            }
        }

        private void rbtnDiscountAbsoluteTotalPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscountAbsoluteTotalPrice.Checked)
            {
                txtDiscountPercentageTotalPrice.Text = "";
                txtDiscountAbsoluteTotalPrice.Enabled = true;
                txtDiscountPercentageTotalPrice.Enabled = false;
            }
            else
            {
                txtDiscountPercentageTotalPrice.Enabled = true;
                txtDiscountAbsoluteTotalPrice.Enabled = false;
                txtDiscountAbsoluteTotalPrice.Text = "";
            }
        }

        /// <summary>
        /// data和View显示进行转换
        /// </summary>
        public void FillData(PromotionTarget data)
        {
            // A null target leaves every field as it was.
            if (data == null)
            {
                return;
            }
            txtPluNo.Text = data.TargetNo.ToString();
            txtDeptNo.Text = data.DeptNo.ToString();
            string tg = PromotionHelper.GetTargetValue(data.TargetValue, data.TargetValueType);

            // A value type matching neither enum name leaves the radio buttons and discount boxes
            // unchanged. Setting Checked runs the handlers, which clear the other box before the
            // text is written.
            if (data.TargetValueType == PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString())
            {
               rbtnDiscountAbsoluteTotalPrice.Checked= true;
               txtDiscountAbsoluteTotalPrice.Text = tg;
            }
            else if (data.TargetValueType == PromotionTargetValueTypeEnum.PercentDiscount.ToString())
            {
                radioButton2.Checked = true;
                txtDiscountPercentageTotalPrice.Text = tg;
            }
        }

        /// <summary>
        /// 得到界面录入的数据
        /// </summary>
        public PromotionTarget GetValue()
        {
            PromotionTarget target = new PromotionTarget();
            int targetNo = 0;
            int deptNo = 0;
            // A failed parse leaves 0, so an empty or non-numeric PLU gives TargetNo 0. The
            // department box is read even when hidden.
            int.TryParse(txtPluNo.Text, out targetNo);
            target.TargetNo = targetNo;
            int.TryParse(txtDeptNo.Text, out deptNo);
            target.DeptNo = deptNo;
            // The target type is always PLU here.
            target.TargetType = PromotionConditionTargetTypeEnum.PLU.ToString();

            if (rbtnDiscountAbsoluteTotalPrice.Checked)
            {
                decimal absoluteMoney = 0;
                decimal.TryParse(txtDiscountAbsoluteTotalPrice.Text, out absoluteMoney);
                target.TargetValueType = PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString();
                target.TargetValue = absoluteMoney;
            }
            else
            {
                // If neither radio button is checked, TargetValueType and TargetValue keep
                // whatever a new PromotionTarget starts with.
                if(radioButton2.Checked)
                {
                    decimal percentageMoney = 0;
                    decimal.TryParse(txtDiscountPercentageTotalPrice.Text, out percentageMoney);
                    target.TargetValueType = PromotionTargetValueTypeEnum.PercentDiscount.ToString();
                    target.TargetValue = percentageMoney;
                }
            }
            return target;
        }

        public bool Checking()
        {
            // Holds the first failing control, checked in the order PLU, department, discount.
            // Every check still runs, so all error tips appear at once.
            Control cfocus = null;
            // Removes tips from a previous run before new ones are shown.
            ErrorNote.ClearAllNotes();
            if (!txtPluNo.ValidateData())
            {
                if (cfocus == null)
                {
                    cfocus = txtPluNo;
                }
            }
            // A hidden department box is never validated.
            if (txtDeptNo.Visible && !txtDeptNo.ValidateData())
            {
                if (cfocus == null)
                {
                    cfocus = txtDeptNo;
                }
            }
            if (rbtnDiscountAbsoluteTotalPrice.Checked)
            {
                if (string.IsNullOrEmpty(txtDiscountAbsoluteTotalPrice.Text))
                {
                    if (cfocus == null)
                    {
                        cfocus = txtDiscountAbsoluteTotalPrice;
                    }
                    ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal values = 0;
                    // Text that does not parse leaves 0, which passes the range check. Typing
                    // 1000000000 exceeds max and shows the range "0~999999999".
                    decimal.TryParse(txtDiscountAbsoluteTotalPrice.Text, out values);
                    if (values < 0 || values > max)
                    {
                        if (cfocus == null)
                        {
                            cfocus = txtDiscountAbsoluteTotalPrice;
                        }
                        ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                    else
                    {
                        // An empty tip marks the box as valid.
                        ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, "");
                    }
                }
            }
            if (radioButton2.Checked)
            {
                if (string.IsNullOrEmpty(txtDiscountPercentageTotalPrice.Text))
                {
                    if (cfocus == null)
                    {
                        cfocus = txtDiscountPercentageTotalPrice;
                    }
                    ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal values = 0;
                    decimal.TryParse(txtDiscountPercentageTotalPrice.Text, out values);
                    // The upper bound is exclusive: 99.99 passes and 100 fails.
                    if (values < 0 || values >= 100)
                    {
                        if (cfocus == null)
                        {
                            cfocus = txtDiscountPercentageTotalPrice;
                        }
                        ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, LanguageTranslate.GetText("ui_common_area") + " 0~" + "99" + CommonMethods.DecimalPointStr +"99");
                    }
                    else
                    {
                        ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, "");
                    }
                }
            }
            // Focusing the first failure points the user to the topmost error; false tells the
            // caller the input is not valid.
            if (cfocus != null)
            {
                cfocus.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Translated texts replace the captions set in the designer.
        /// </summary>
        private void SetLanguage()
        {
            lblPluNo.Text = LanguageTranslate.GetText("ui_fields_plu_no");
            lblDeptNo.Text = LanguageTranslate.GetText("ui_fields_dept_no");
            rbtnDiscountAbsoluteTotalPrice.Text = LanguageTranslate.GetText("ui_promotion_target_discount_absolute_price");
            radioButton2.Text = LanguageTranslate.GetText("ui_promotion_target_discount_percent_price");
        }
    }
}
