/*
 * Edits one group-based promotion target: a group number plus either an absolute or a percentage
 * discount on the total price. The constructor configures the inputs and wires the two radio
 * buttons so that only the selected discount box is enabled and the other is cleared. FillData
 * loads a PromotionTarget into the controls, and GetValue builds a new one from them with
 * TargetType set to Group. Checking validates the group number and the active discount box, shows
 * error tips, and returns false after focusing the first invalid control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PromotionModule
{
    public partial class ctlGroupTarget : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Inclusive upper bound for the absolute discount, shared by the numeric input setup, its
        /// hint text and the range check in Checking.
        /// </summary>
        int max = 999999999;
        public ctlGroupTarget()
        {
            InitializeComponent();

            // Init runs after InitializeComponent because it configures txtGroupNo, which only
            // exists once the designer code has run.
            Init();
            InitEvent();
            txtDiscountAbsoluteTotalPrice.SetNumberText(0, max, IniSetting.PriceDigist);
            txtDiscountPercentageTotalPrice.SetNumberText(0, 99999, IniSetting.PriceDigist);
            txtDiscountAbsoluteTotalPrice.SetShowText(Landavio.Store.Desktop.Common.CommonMethods.GetNumShowText("0",max.ToString()));
            txtDiscountPercentageTotalPrice.SetShowText(Landavio.Store.Desktop.Common.CommonMethods.GetNumShowText("0", "99" + CommonMethods.DecimalPointStr + "99"));
            SetLanguage();
            // The designer already checks this button, so this assignment does not change the
            // value and raises no CheckedChanged. The next line therefore disables the percentage
            // box directly.
            rbtnDiscountAbsoluteTotalPrice.Checked = true;
            txtDiscountPercentageTotalPrice.Enabled = false;
        }

        private void Init()
        {
            // Looks up the PLU field definitions and applies the one named "GroupNo" to
            // txtGroupNo. If none matches, txtGroupNo keeps its designer settings. If several
            // match, each is applied in turn and the last one wins.
            List<Landavio.Store.Domain.Entity.DataFields> datafield = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.PLU.ToString());
            if (datafield != null && datafield.Count > 0)
            {
                foreach (Landavio.Store.Domain.Entity.DataFields df in datafield)
                {
                    if (df.FieldName == "GroupNo")
                    {
                        txtGroupNo.Init(df.ValidationInfo);
                        txtGroupNo.SetTag(df);
                    }
                }
            }
        }

        private void InitEvent()
        {
            // Both radio buttons sit in the same layout panel, so checking one unchecks the other
            // and both handlers fire. Each handler leaves the same final state: the selected box
            // is enabled and the other is emptied and disabled.
            rbtnDiscountAbsoluteTotalPrice.CheckedChanged += new EventHandler(rbtnDiscountAbsoluteTotalPrice_CheckedChanged);
            radioButton2.CheckedChanged += new EventHandler(radioButton2_CheckedChanged);

        }
        void radioButton2_CheckedChanged(object sender, EventArgs e)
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

        void rbtnDiscountAbsoluteTotalPrice_CheckedChanged(object sender, EventArgs e)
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

        public void FillData(PromotionTarget data)
        {
            // A null target leaves every control unchanged.
            if (data == null)
                return;
            txtGroupNo.Text = data.TargetNo.ToString();
            string value = PromotionHelper.GetTargetValue(data.TargetValue, data.TargetValueType);
            // Setting Checked runs the handlers above, which clear the other discount box. If the
            // type matches neither enum name, no button changes and the formatted value is not
            // shown.
            if (data.TargetValueType == PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString())
            {
                rbtnDiscountAbsoluteTotalPrice.Checked = true;
                txtDiscountAbsoluteTotalPrice.Text = value;
            }
            else if (data.TargetValueType == PromotionTargetValueTypeEnum.PercentDiscount.ToString())
            {
                radioButton2.Checked = true;
                txtDiscountPercentageTotalPrice.Text = value;
            }
        }
        public PromotionTarget GetValue()
        {
            // TryParse leaves 0 when parsing fails, so a non-numeric group number gives TargetNo
            // 0. If neither button is checked, TargetValueType and TargetValue keep their
            // defaults.
            PromotionTarget pr = new PromotionTarget();
            int groupno = 0;
            int.TryParse(txtGroupNo.Text, out groupno);
            pr.TargetNo = groupno;
            pr.TargetType = PromotionConditionTargetTypeEnum.Group.ToString();

            if (rbtnDiscountAbsoluteTotalPrice.Checked)
            {
                decimal value = 0;
                decimal.TryParse(txtDiscountAbsoluteTotalPrice.Text, out value);
                pr.TargetValueType = PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString();
                pr.TargetValue = value;
            }
            else if (radioButton2.Checked)
            {
                decimal value = 0;
                decimal.TryParse(txtDiscountPercentageTotalPrice.Text, out value);
                // For example, "12.5" in the percentage box gives TargetValueType PercentDiscount
                // and TargetValue 12.5.
                pr.TargetValueType = PromotionTargetValueTypeEnum.PercentDiscount.ToString();
                pr.TargetValue = value;
            }

            return pr;
        }


        private void SetLanguage()
        {
            // Replaces the designer captions with translated text looked up by key.
            lblGroupNo.Text = LanguageTranslate.GetText("ui_fields_plu_group_no");
            rbtnDiscountAbsoluteTotalPrice.Text = LanguageTranslate.GetText("ui_promotion_target_discount_absolute_price");
            radioButton2.Text = LanguageTranslate.GetText("ui_promotion_target_discount_percent_price");
        }

        public bool Checking()
        {
            // Holds the first invalid control in the order group number, absolute box, percentage
            // box, so focus goes to the earliest error.
            Control control = null;
            ErrorNote.ClearAllNotes();
            
            if (!txtGroupNo.ValidateData() && control == null)
            {
                control = txtGroupNo;
            }
           
            // Only the discount box for the checked button is validated. The disabled box is
            // ignored.
            if (rbtnDiscountAbsoluteTotalPrice.Checked)
            {
                if (string.IsNullOrEmpty(txtDiscountAbsoluteTotalPrice.Text))
                {
                    if (control == null)
                    {
                        control = txtDiscountAbsoluteTotalPrice;
                    }
                    ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal value = 0;
                    decimal.TryParse(txtDiscountAbsoluteTotalPrice.Text, out value);
                    // The absolute range is inclusive at both ends, so 0 and 999999999 both pass.
                    if (value < 0 || value > max)
                    {
                        if (control == null)
                        {
                            control = txtDiscountAbsoluteTotalPrice;
                        }
                        ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                    else
                    {
                        // An empty tip removes any earlier error note from this box.
                        ErrorNote.ShowTip(txtDiscountAbsoluteTotalPrice, "");
                    }
                }
            }
            if (radioButton2.Checked)
            {
                if (string.IsNullOrEmpty(txtDiscountPercentageTotalPrice.Text))
                {
                    if (control == null)
                    {
                        control = txtDiscountPercentageTotalPrice;
                    }
                    ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    decimal value = 0;
                    decimal.TryParse(txtDiscountPercentageTotalPrice.Text, out value);
                    // The upper bound is exclusive: 99.99 passes and 100 fails, which matches the
                    // 0~99.99 hint text.
                    if (value < 0 || value >= 100)
                    {
                        if (control == null)
                        {
                            control = txtDiscountPercentageTotalPrice;
                        }
                        ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, LanguageTranslate.GetText("ui_common_area") + " 0~99"+CommonMethods.DecimalPointStr+"99");
                    }
                    else
                    {
                        ErrorNote.ShowTip(txtDiscountPercentageTotalPrice, "");
                    }
                }
            }
            // Returns false and moves focus when any check failed, otherwise returns true.
            if (control != null)
            {
                control.Focus();
                return false;
            }
            return true;
        }

    }
}
