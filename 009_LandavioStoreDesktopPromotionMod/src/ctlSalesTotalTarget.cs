/*
 * Edits the discount for a promotion target of type sales total, either as an absolute amount or
 * as a percentage. The two radio buttons share one layout panel, so only one of them can be
 * checked, and their handlers enable the matching text box while disabling and clearing the other.
 * FillData loads a PromotionTarget into the controls, GetValue builds a new PromotionTarget from
 * them, and Checking validates the active box before a caller reads the value. The max field is
 * both the input limit and the range that Checking enforces for the absolute amount.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PromotionModule
{
    public partial class ctlSalesTotalTarget : DevExpress.XtraEditors.XtraUserControl
    {
      

        //最大值，9位整数
        int max = 999999999;

        /// <summary>
        /// InitializeComponent must run first because it creates the controls that SetLanguage,
        /// InitEvent and the number setup below use.
        /// </summary>
        public ctlSalesTotalTarget()
        {
            InitializeComponent();
            SetLanguage();
            InitEvent();

            //整数部分位数位9位
            txtDiscountAbsoluteUnitPrice.SetNumberText(0, max, IniSetting.PriceDigist);
            //整数部分位数位2位
            txtDiscountPercentageUnitPrice.SetNumberText(0, 99999, IniSetting.PriceDigist);

            txtDiscountAbsoluteUnitPrice.SetShowText(CommonMethods.GetNumShowText("0", max.ToString()));
            txtDiscountPercentageUnitPrice.SetShowText(CommonMethods.GetNumShowText("0", "99" + CommonMethods.DecimalPointStr + "99"));

            // The designer already checks this button, so this assignment raises no CheckedChanged
            // event; that is why the next line disables the percentage box directly.
            rbtnDiscountAbsoluteUnitPrice.Checked = true;
            txtDiscountPercentageUnitPrice.Enabled = false;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Changing the selection raises CheckedChanged on both buttons, one becoming unchecked
            // and one checked, and both handlers produce the same enabled and cleared state.
            rbtnDiscountAbsoluteUnitPrice.CheckedChanged += new EventHandler(rbtnDiscountAbsoluteUnitPrice_CheckedChanged);
            rbtnDiscountPercentageUnitPrice.CheckedChanged += new EventHandler(rbtnDiscountPercentageUnitPrice_CheckedChanged);
        }

        /// <summary>
        /// The box for the mode that is not selected is emptied as well as disabled, so GetValue
        /// and Checking never see a leftover value from the other mode.
        /// </summary>
        private void rbtnDiscountPercentageUnitPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscountPercentageUnitPrice.Checked)
            {
                txtDiscountAbsoluteUnitPrice.Text = "";
                txtDiscountAbsoluteUnitPrice.Enabled = false;
                txtDiscountPercentageUnitPrice.Enabled = true;
            }
            else
            {
                txtDiscountPercentageUnitPrice.Enabled = false;
                txtDiscountPercentageUnitPrice.Text = "";
                txtDiscountAbsoluteUnitPrice.Enabled = true;
            }
        }

        private void rbtnDiscountAbsoluteUnitPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscountAbsoluteUnitPrice.Checked)
            {
                txtDiscountPercentageUnitPrice.Enabled = false;
                txtDiscountPercentageUnitPrice.Text = "";
                txtDiscountAbsoluteUnitPrice.Enabled = true;
            }
            else
            {
                txtDiscountAbsoluteUnitPrice.Text = "";
                txtDiscountAbsoluteUnitPrice.Enabled = false;
                txtDiscountPercentageUnitPrice.Enabled = true;
            }
        }

        /// <summary>
        /// A null target, or a TargetValueType matching neither discount type, leaves the controls
        /// unchanged. Setting Checked fires the handlers, which clear only the other mode's box, so
        /// the value written afterwards stays.
        /// </summary>
        public void FillData(PromotionTarget data)
        {
            if (data == null)
            {
                return;
            }

            // The stored value is turned into display text by PromotionHelper according to its
            // value type, not by ToString on the decimal.
            string valueStr = PromotionHelper.GetTargetValue(data.TargetValue, data.TargetValueType);

            if (data.TargetValueType == PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString())
            {
                rbtnDiscountAbsoluteUnitPrice.Checked = true;
                txtDiscountAbsoluteUnitPrice.Text = valueStr;
            }
            else if (data.TargetValueType == PromotionTargetValueTypeEnum.PercentDiscount.ToString())
            {
                rbtnDiscountPercentageUnitPrice.Checked = true;
                txtDiscountPercentageUnitPrice.Text = valueStr;
            }
        }

        /// <summary>
        /// If neither button is checked, the returned target has only TargetType set.
        /// </summary>
        public PromotionTarget GetValue()
        {
            PromotionTarget value = new PromotionTarget();
            value.TargetType = PromotionConditionTargetTypeEnum.SalesTotal.ToString();

            if (rbtnDiscountAbsoluteUnitPrice.Checked)
            {
                decimal absoluteValue = 0M;
                // When TryParse fails, including on empty text, it sets the out value to 0, so the
                // target gets 0 instead of an exception.
                decimal.TryParse(txtDiscountAbsoluteUnitPrice.Text, out absoluteValue);

                value.TargetValueType = PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString();
                value.TargetValue = absoluteValue;
            }
            else if (rbtnDiscountPercentageUnitPrice.Checked)
            {
                decimal percentValue = 0M;
                decimal.TryParse(txtDiscountPercentageUnitPrice.Text, out percentValue);

                value.TargetValueType = PromotionTargetValueTypeEnum.PercentDiscount.ToString();
                value.TargetValue = percentValue;
            }

            return value;
        }

        /// <summary>
        /// Returns true only when the checked mode's box is filled and in range. Otherwise it shows
        /// a tip on the failing box, moves focus there and returns false.
        /// </summary>
        public bool Checking()
        {
            // first keeps the first failing control in check order, so focus goes to the earliest
            // problem.
            Control first = null;
            ErrorNote.ClearAllNotes();

            if (rbtnDiscountAbsoluteUnitPrice.Checked)
            {
                if (string.IsNullOrEmpty(txtDiscountAbsoluteUnitPrice.Text))
                {
                    if (first == null)
                    {
                        first = txtDiscountAbsoluteUnitPrice;
                    }
                    ErrorNote.ShowTip(txtDiscountAbsoluteUnitPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal totalPrice = 0M;
                    decimal.TryParse(txtDiscountAbsoluteUnitPrice.Text, out totalPrice);
                    // With the limit 999999999, the text "1000000000" fails and the tip reads the
                    // range text followed by " 0~999999999". A valid value gets an empty tip.
                    if (totalPrice < 0 || totalPrice > max)
                    {
                        if (first == null)
                        {
                            first = txtDiscountAbsoluteUnitPrice;
                        }
                        ErrorNote.ShowTip(txtDiscountAbsoluteUnitPrice, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                    else
                    {
                        ErrorNote.ShowTip(txtDiscountAbsoluteUnitPrice, "");
                    }
                }
            }
            

            if (rbtnDiscountPercentageUnitPrice.Checked)
            {
                if (string.IsNullOrEmpty(txtDiscountPercentageUnitPrice.Text))
                {
                    if (first == null)
                    {
                        first = txtDiscountPercentageUnitPrice;
                    }
                    ErrorNote.ShowTip(txtDiscountPercentageUnitPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal totalPrice = 0M;
                    decimal.TryParse(txtDiscountPercentageUnitPrice.Text, out totalPrice);
                    // The upper bound is exclusive, so "99.99" passes and "100" fails. The tip
                    // shows 99.99 using the configured decimal point string.
                    if (totalPrice < 0 || totalPrice >= 100)
                    {
                        if (first == null)
                        {
                            first = txtDiscountPercentageUnitPrice;
                        }
                        ErrorNote.ShowTip(txtDiscountPercentageUnitPrice, LanguageTranslate.GetText("ui_common_area") + " 0~" + "99" + CommonMethods.DecimalPointStr + "99");
                    }
                    else
                    {
                        ErrorNote.ShowTip(txtDiscountPercentageUnitPrice, "");
                    }
                }
            }
            if (first != null)
            {
                first.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetLanguage()
        {
            // These replace the designer's English captions with translated text.
            rbtnDiscountAbsoluteUnitPrice.Text = LanguageTranslate.GetText("ui_promotion_target_discount_absolute_sales");
            rbtnDiscountPercentageUnitPrice.Text = LanguageTranslate.GetText("ui_promotion_target_discount_percent_sales");
        }
    }
}
