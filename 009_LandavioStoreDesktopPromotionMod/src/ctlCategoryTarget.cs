/*
 * Edits one category promotion target: a category number plus either an absolute or a percentage
 * discount, chosen by two radio buttons. The constructor builds the controls, applies translated
 * captions, sets up the category box from field metadata, wires the radio handlers and sets the
 * numeric limits. The handlers keep exactly one discount box enabled and clear the other. FillData
 * loads a PromotionTarget into the controls, Checking validates them and focuses the first bad
 * field, and GetValue reads them back into a new PromotionTarget.
 */
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PromotionModule
{
    public partial class ctlCategoryTarget : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Upper bound for the absolute discount, shared by the box limits, its hint text and the
        /// range check in Checking.
        /// </summary>
        private int max = 999999999;
        public ctlCategoryTarget()
        {
            InitializeComponent();
            SetLanguage();
            Init();
            InitEvent();
            // Both boxes get a lower bound of 0 and the decimal digit count from
            // IniSetting.PriceDigist; only the upper bounds differ.
            txtDiscountAbsoluteTotalPrice.SetNumberText(0, max, IniSetting.PriceDigist);
            txtDiscountPercentageTotalPrice.SetNumberText(0, 99999, IniSetting.PriceDigist);
            txtDiscountAbsoluteTotalPrice.SetShowText(CommonMethods.GetNumShowText("0", max.ToString()));
            txtDiscountPercentageTotalPrice.SetShowText(CommonMethods.GetNumShowText("0", "99" + CommonMethods.DecimalPointStr + "99"));

            // The designer already checks this button, so this assignment raises no
            // CheckedChanged; the next line disables the percentage box directly instead of
            // relying on a handler.
            rbtnDiscountAbsoluteTotalPrice.Checked = true;
            txtDiscountPercentageTotalPrice.Enabled = false;
        }

        private void Init()
        {
            // Only the field named "CategoryNo" is used; if the list is null or empty,
            // txtCategoryNo is left without validation info or tag.
            var list = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.PromotionDetail.ToString());
            if(list !=null && list.Count > 0)
            {
                foreach (var f in list)
                {
                    if (f.FieldName == "CategoryNo")
                    {
                        txtCategoryNo.Init(f.ValidationInfo);
                        txtCategoryNo.SetTag(f);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after InitializeComponent, so the designer's initial Checked value triggers neither
        /// handler.
        /// </summary>
        private void InitEvent()
        {
            this.rbtnDiscountAbsoluteTotalPrice.CheckedChanged += new System.EventHandler(this.rbtnDiscountAbsoluteTotalPrice_CheckedChanged);
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
        }

        /// <summary>
        /// Switching between the two buttons unchecks one and checks the other, so both handlers
        /// run; each leaves the selected discount box enabled and the other one empty and disabled.
        /// </summary>
        void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                this.txtDiscountPercentageTotalPrice.Enabled = true;
                this.txtDiscountAbsoluteTotalPrice.Text = "";
                this.txtDiscountAbsoluteTotalPrice.Enabled = false;
            }
            else
            {
                this.txtDiscountPercentageTotalPrice.Text = "";
                this.txtDiscountAbsoluteTotalPrice.Enabled = true;
                this.txtDiscountPercentageTotalPrice.Enabled = false;
            }
        }

        void rbtnDiscountAbsoluteTotalPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscountAbsoluteTotalPrice.Checked)
            {
                this.txtDiscountPercentageTotalPrice.Text = "";
                this.txtDiscountAbsoluteTotalPrice.Enabled=true;
                this.txtDiscountPercentageTotalPrice.Enabled = false;
            }
            else
            {
                this.txtDiscountPercentageTotalPrice.Enabled = true;
                this.txtDiscountAbsoluteTotalPrice.Enabled = false;
                this.txtDiscountAbsoluteTotalPrice.Text = "";
            }
        }

        /// <summary>
        /// A null target leaves every control unchanged.
        /// </summary>
        public void FillData(PromotionTarget data)
        {
            if (data == null)
            {
                return;
            }
            this.txtCategoryNo.Text = data.TargetNo.ToString();
            var str = PromotionHelper.GetTargetValue(data.TargetValue, data.TargetValueType);
            // Checked is set before the text: the handlers clear only the other box, so the value
            // written here stays. A TargetValueType that matches neither kind fills only the
            // category number and leaves the radio state as it was.
            if (data.TargetValueType == PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString())
            {
                rbtnDiscountAbsoluteTotalPrice.Checked = true;
                txtDiscountAbsoluteTotalPrice.Text = str;
            }
            else if (data.TargetValueType == PromotionTargetValueTypeEnum.PercentDiscount.ToString())
            {
                radioButton2.Checked = true;
                txtDiscountPercentageTotalPrice.Text = str;
            }
        }

        /// <summary>
        /// Returns a new target on each call; it does not validate, so call Checking first.
        /// </summary>
        public PromotionTarget GetValue()
        {
            PromotionTarget target = new PromotionTarget();
            int categoryNo = 0;
            // Text that does not parse, such as "" or "abc", gives TargetNo 0.
            int.TryParse(this.txtCategoryNo.Text, out categoryNo);
            target.TargetNo = categoryNo;
            target.TargetType = PromotionConditionTargetTypeEnum.Category.ToString();
            // If neither button is checked, TargetValueType and TargetValue keep the defaults of a
            // new PromotionTarget.
            if (rbtnDiscountAbsoluteTotalPrice.Checked)
            {
                decimal value = 0;
                // A failed parse leaves value at 0.
                decimal.TryParse(txtDiscountAbsoluteTotalPrice.Text, out value);
                target.TargetValueType = PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString();
                target.TargetValue = value;
            }
            else if (radioButton2.Checked)
            {
                decimal value = 0;
                decimal.TryParse(txtDiscountPercentageTotalPrice.Text, out value);
                target.TargetValueType = PromotionTargetValueTypeEnum.PercentDiscount.ToString();
                target.TargetValue = value;
            }
            return target;
        }

        private void SetLanguage()
        {
            lblCategoryNo.Text = LanguageTranslate.GetText("ui_fields_category_no");
            rbtnDiscountAbsoluteTotalPrice.Text = LanguageTranslate.GetText("ui_promotion_target_discount_absolute_price");
            radioButton2.Text = LanguageTranslate.GetText("ui_promotion_target_discount_percent_price");
        }

        /// <summary>
        /// Returns false and focuses the first failing control, checked in the order category
        /// number, absolute box, percentage box; every failing box still gets its own tip.
        /// </summary>
        public bool Checking()
        {
            System.Windows.Forms.Control control = null;
            // Clears earlier tips so that only the problems from this call are shown.
            ErrorNote.ClearAllNotes();
            if (!this.txtCategoryNo.ValidateData() && control == null)
            {
                control = this.txtCategoryNo;
            }
            if (this.rbtnDiscountAbsoluteTotalPrice.Checked)
            {
                if (string.IsNullOrEmpty(this.txtDiscountAbsoluteTotalPrice.Text))
                {
                    if (control == null)
                    {
                        control = this.txtDiscountAbsoluteTotalPrice;
                    }
                    ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal value = 0;
                    decimal.TryParse(this.txtDiscountAbsoluteTotalPrice.Text, out value);
                    // The range is inclusive: 999999999 passes and 1000000000 fails with the tip
                    // "0~999999999".
                    if (value < 0 || value > max)
                    {
                        if (control == null)
                        {
                            control = this.txtDiscountAbsoluteTotalPrice;
                        }
                        ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                    else
                    {
                        // An empty tip removes any message on a valid box.
                        ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, "");
                    }

                }
            }
            // Checked separately from the absolute branch, so only the box whose button is
            // selected is validated.
            if (this.radioButton2.Checked)
            {
                if (string.IsNullOrEmpty(this.txtDiscountPercentageTotalPrice.Text))
                {
                    if (control == null)
                    {
                        control = this.txtDiscountPercentageTotalPrice;
                    }
                    ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal value = 0;
                    decimal.TryParse(this.txtDiscountPercentageTotalPrice.Text, out value);
                    // The upper end is exclusive: 99.99 passes and 100 fails.
                    if (value < 0 || value >= 100)
                    {
                        if (control == null)
                        {
                            control = this.txtDiscountPercentageTotalPrice;
                        }
                        ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, LanguageTranslate.GetText("ui_common_area") + " 0~99" + CommonMethods.DecimalPointStr + "99");
                    }
                    else
                    {
                        ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, "");
                    }
                }
            }
            if (control != null)
            {
                control.Focus();
                return false;
            }
            return true;
        }
    }
}
