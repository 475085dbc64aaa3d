/*
 * Edits a promotion condition of type SalesTotal, meaning a minimum subtotal entered in
 * txtSalesTotal. The constructor limits both number boxes to 0..max with the configured price
 * digits. GetValue builds a PromotionCondition from the boxes, FillData loads one back, and
 * Checking validates before saving, marking each bad box and focusing the first. The "every reach"
 * radio button and its box are hidden in the designer and nothing here shows them, yet Checking
 * still covers them.
 */
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PromotionModule
{
    public partial class ctlSalesTotalCondition : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Upper bound shared by the input limits, the hint text and the range check in Checking.
        /// </summary>
        private int max = 999999999;

        public ctlSalesTotalCondition()
        {
            InitializeComponent();
            SetLanguage();

            this.txtSalesTotal.SetNumberText(0, max, IniSetting.PriceDigist);
            this.txtTotalPricePer.SetNumberText(0, max, IniSetting.PriceDigist);

            this.txtSalesTotal.SetShowText(CommonMethods.GetNumShowText("0", max.ToString()));
            this.txtTotalPricePer.SetShowText(CommonMethods.GetNumShowText("0", max.ToString()));
        }

        public PromotionCondition GetValue()
        {
            PromotionCondition data = new PromotionCondition();
            data.ConditionType = PromotionConditionTargetTypeEnum.SalesTotal.ToString();

            if (rbtnSalesTotal.Checked)
            {
                decimal salesTotal = 0;
                // Text that fails to parse leaves salesTotal at 0. When rbtnSalesTotal is
                // unchecked, the condition returned has only ConditionType set.
                decimal.TryParse(txtSalesTotal.Text, out salesTotal);
                data.ConditionValueType = PromotionConditionValueTypeEnum.SalesTotal.ToString();
                data.ConditionValueOperand = PromotionConditionValueOperandEnum.Min.ToString();
                data.ConditionValue = salesTotal;
            }

            return data;
        }

        public void FillData(PromotionCondition data)
        {
            // The value is formatted by value type before the match below is tested.
            string value = PromotionHelper.GetConditionValue(data.ConditionValue, data.ConditionValueType);

            // Only a SalesTotal condition with the Min operand is loaded; any other leaves the
            // control unchanged.
            if ( data.ConditionValueType == PromotionConditionValueTypeEnum.SalesTotal.ToString()
                && data.ConditionValueOperand == PromotionConditionValueOperandEnum.Min.ToString())
            {
                rbtnSalesTotal.Checked = true;
                txtSalesTotal.Text = value;
            }
        }

        private void SetLanguage()
        {
            rbtnSalesTotal.Text = LanguageTranslate.GetText("ui_promotion_condition_subtotal");
            rbtnTotalPricePer.Text = LanguageTranslate.GetText("ui_promotion_condition_every_reach");
        }

        public bool Checking()
        {
            // Clears earlier tips so that only the current errors are shown.
            ErrorNote.ClearAllNotes();
            Control firstErrorObj = null;
            if (rbtnSalesTotal.Checked)
            {
                if (string.IsNullOrEmpty(txtSalesTotal.Text))
                {
                    if (firstErrorObj == null)
                    {
                        firstErrorObj = txtSalesTotal;
                    }
                    ErrorNote.ShowTip(txtSalesTotal, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal d = 0;
                    // Text that fails to parse leaves d at 0, which lies inside the range.
                    decimal.TryParse(txtSalesTotal.Text, out d);
                    if (d < 0 || d > max)
                    {
                        if (firstErrorObj == null)
                        {
                            firstErrorObj = txtSalesTotal;
                        }
                        ErrorNote.ShowTip(txtSalesTotal, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                }
            }

            if (rbtnTotalPricePer.Checked)
            {
                if (string.IsNullOrEmpty(txtTotalPricePer.Text))
                {
                    if (firstErrorObj == null)
                    {
                        firstErrorObj = txtTotalPricePer;
                    }
                    ErrorNote.ShowTip(txtTotalPricePer, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    int d = 0;
                    // Parsed as int, unlike the decimal subtotal, so text with a decimal part
                    // leaves d at 0.
                    int.TryParse(txtTotalPricePer.Text, out d);
                    if (d < 0 || d > max)
                    {
                        if (firstErrorObj == null)
                        {
                            firstErrorObj = txtTotalPricePer;
                        }
                        ErrorNote.ShowTip(txtTotalPricePer, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                }
            }

            // Focuses the first box that failed and returns false; all failing boxes keep their
            // tips.
            if (firstErrorObj != null)
            {
                firstErrorObj.Focus();
                return false;
            }

            return true;
        }
    }
}
