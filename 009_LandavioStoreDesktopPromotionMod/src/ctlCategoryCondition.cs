/*
 * Edits one promotion condition on a category: a category number plus a minimum threshold picked
 * by three radio buttons, each paired with its own number box. The constructor builds the layout,
 * translates captions, lets only the checked radio's box be edited, and loads the category box's
 * validation rules from the data-field definitions. Checking validates the shown inputs, and
 * GetValue turns them into a PromotionCondition with a Min operand. FillData goes the other way
 * and checks the radio that matches the stored value type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PromotionModule
{
    /// <summary>
    /// Category condition editor of ctlNewCondition: a category number and one threshold (weight,
    /// count or total price), built and checked as ctlGroupCondition does for a group.
    /// </summary>
    public class ctlCategoryCondition : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.LabelControl lblCategoryNo;
        private MyTextBox txtCategoryNo;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton rbtnWeight;
        private RadioButton rbtnCount;
        private RadioButton rbtnTotPrice;
        private NewTextBox txtWeight;
        private NewTextBox txtCount;
        private NewTextBox txtTotPrice;
        private ctlRedStar ctlRedStar1;

        /// <summary>
        /// Upper bound shared by all three threshold boxes: in SetNumberText, in the hint text and
        /// in the range check of Checking.
        /// </summary>
        int max = 999999999;

        public ctlCategoryCondition()
        {
            InitializeComponent();
            SetLanguage();
            InitEvent();
            Init();
            // Weight allows 3 decimals from 0, count whole numbers from 1, and total price the
            // configured price digits from 0; these lower bounds match the min used in Checking.
            txtWeight.SetNumberText(0, max, 3);
            txtCount.SetNumberText(1, max, 0);
            txtTotPrice.SetNumberText(0, max, IniSetting.PriceDigist);
            txtWeight.SetShowText(CommonMethods.GetNumShowText(0.ToString(), max.ToString()));
            txtTotPrice.SetShowText(CommonMethods.GetNumShowText(0.ToString(), max.ToString()));
            txtCount.SetShowText(CommonMethods.GetNumShowText(1.ToString(), max.ToString()));
        }

        private void InitEvent()
        {
            // Weight is already checked by InitializeComponent before any handler is attached, so
            // CheckedChanged never fires for the other two; they must be disabled here by hand.
            this.txtCount.Enabled = false;
            this.txtTotPrice.Enabled = false;
            // Checking one radio unchecks the previous one, so two handlers run: the new box is
            // enabled and the old box is disabled and emptied.
            this.rbtnWeight.CheckedChanged += (s, e) => Switch(rbtnWeight, txtWeight);
            this.rbtnCount.CheckedChanged += (s, e) => Switch(rbtnCount, txtCount);
            this.rbtnTotPrice.CheckedChanged += (s, e) => Switch(rbtnTotPrice, txtTotPrice);
        }

        private void Switch(RadioButton radio, NewTextBox box)
        {
            box.Enabled = radio.Checked;
            // Because the old box is emptied, switching back to it shows an empty box, which
            // Checking reports as required.
            if (!radio.Checked)
                box.Text = "";
        }

        private void Init()
        {
            // Only the entry named CategoryNo is used, and its ValidationInfo gives the rules that
            // ValidateData applies in Checking. A null list leaves the box without those rules.
            List<DataFields> lst = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.CONDITIONTYPE.ToString());
            if (lst != null)
            {
                foreach (DataFields item in lst)
                {
                    if (item.FieldName == "CategoryNo")
                    {
                        this.txtCategoryNo.Init(item.ValidationInfo);
                        txtCategoryNo.SetTag(item);
                    }
                }
            }
        }

        public PromotionCondition GetValue()
        {
            PromotionCondition _in = new PromotionCondition();
            _in.ConditionType = PromotionConditionTargetTypeEnum.Category.ToString();
            int categoryNo = 0;
            // A failed parse leaves categoryNo at 0; for example, "12a" gives ConditionNo 0. Run
            // Checking first.
            int.TryParse(this.txtCategoryNo.Text, out categoryNo);
            _in.ConditionNo = categoryNo;
            _in.ConditionValueOperand = PromotionConditionValueOperandEnum.Min.ToString();
            decimal value = 0;
            // The checked radio picks both the box that is read and the value type; when neither
            // weight nor count is checked, the price branch is taken.
            if (this.rbtnWeight.Checked)
            {
                decimal.TryParse(txtWeight.Text, out value);
                _in.ConditionValueType = PromotionConditionValueTypeEnum.Weight.ToString();
            }
            else if (this.rbtnCount.Checked)
            {
                decimal.TryParse(txtCount.Text, out value);
                _in.ConditionValueType = PromotionConditionValueTypeEnum.Count.ToString();
            }
            else
            {
                decimal.TryParse(txtTotPrice.Text, out value);
                _in.ConditionValueType = PromotionConditionValueTypeEnum.Price.ToString();
            }
            _in.ConditionValue = value;
            return _in;
        }

        public void FillData(PromotionCondition data)
        {
            this.txtCategoryNo.Text = data.ConditionNo.ToString();
            string condtionValue = PromotionHelper.GetConditionValue(data.ConditionValue, data.ConditionValueType);
            // A value type that matches none of the three leaves the radios as they were (weight
            // by default) and fills no box.
            if (data.ConditionValueType == PromotionConditionValueTypeEnum.Weight.ToString())
            {
                this.rbtnWeight.Checked = true;
                this.txtWeight.Text = condtionValue;
            }
            else if (data.ConditionValueType == PromotionConditionValueTypeEnum.Count.ToString())
            {
                this.rbtnCount.Checked = true;
                this.txtCount.Text = condtionValue;
            }
            else if (data.ConditionValueType == PromotionConditionValueTypeEnum.Price.ToString())
            {
                this.rbtnTotPrice.Checked = true;
                this.txtTotPrice.Text = condtionValue;
            }
        }

        private void SetLanguage()
        {
            this.lblCategoryNo.Text = LanguageTranslate.GetText("ui_fields_category_no");
            rbtnWeight.Text = LanguageTranslate.GetText("ui_promotion_condition_weight");
            rbtnCount.Text = LanguageTranslate.GetText("ui_promotion_condition_count");
            rbtnTotPrice.Text = LanguageTranslate.GetText("ui_promotion_condition_total_price");
        }

        /// <summary>
        /// True when the category number and the checked threshold pass; focus goes to the first
        /// failing box.
        /// </summary>
        public bool Checking()
        {
            ErrorNote.ClearAllNotes();
            Control result = null;
            // The category failure is recorded first, so focus goes there ahead of any threshold
            // box.
            if (!txtCategoryNo.ValidateData())
            {
                result = txtCategoryNo;
            }
            RadioButton[] radios = { rbtnWeight, rbtnCount, rbtnTotPrice };
            NewTextBox[] boxes = { txtWeight, txtCount, txtTotPrice };
            for (int i = 0; i < radios.Length; i++)
            {
                if (!radios[i].Checked)
                {
                    continue;
                }
                decimal value = 0;
                // Count's minimum is 1 and the others' is 0, the same as in SetNumberText.
                decimal min = boxes[i] == txtCount ? 1 : 0;
                string tip = "";
                if (string.IsNullOrEmpty(boxes[i].Text))
                {
                    tip = LanguageTranslate.GetText("ui_common_must");
                }
                else if (decimal.TryParse(boxes[i].Text, out value) && (value < min || value > max))
                {
                    // For example, a count of "0" shows the range 1~999999999, while a weight of
                    // "5" passes.
                    tip = LanguageTranslate.GetText("ui_common_area") + " " + min + "~" + max;
                }
                if (tip != "")
                {
                    // Every failing box gets a tip, but only the first failure takes focus.
                    if (result == null) result = boxes[i];
                    ErrorNote.ShowTip(boxes[i], tip);
                }
            }
            if (result != null)
            {
                result.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Row 0 holds the category label, a red star and the category box. Rows 1 to 3 put each
        /// radio in column 0 and its box in column 2, and TabIndex 0 to 3 follows that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCategoryNo = new DevExpress.XtraEditors.LabelControl();
            this.txtCategoryNo = new MyTextBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.rbtnWeight = new RadioButton();
            this.rbtnCount = new RadioButton();
            this.rbtnTotPrice = new RadioButton();
            this.txtWeight = new NewTextBox();
            this.txtCount = new NewTextBox();
            this.txtTotPrice = new NewTextBox();
            this.ctlRedStar1 = new ctlRedStar();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.lblCategoryNo.Anchor = AnchorStyles.Left;
            this.lblCategoryNo.Margin = new Padding(20, 10, 3, 3);
            this.ctlRedStar1.Anchor = AnchorStyles.None;
            this.ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar1.Margin = new Padding(0, 10, 0, 0);
            this.ctlRedStar1.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar1.Text = "*";
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCategoryNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCategoryNo, 2, 0);
            RadioButton[] radios = { rbtnWeight, rbtnCount, rbtnTotPrice };
            Control[] boxes = { txtCategoryNo, txtWeight, txtCount, txtTotPrice };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Anchor = AnchorStyles.Left | AnchorStyles.Right;
                boxes[i].Margin = new Padding(3, i == 0 ? 10 : 3, 20, 3);
                boxes[i].TabIndex = i;
                if (i > 0)
                {
                    RadioButton radio = radios[i - 1];
                    radio.Anchor = AnchorStyles.Left;
                    radio.AutoSize = true;
                    radio.Margin = new Padding(20, 3, 3, 3);
                    this.tableLayoutPanel1.Controls.Add(radio, 0, i);
                    this.tableLayoutPanel1.Controls.Add(boxes[i], 2, i);
                }
            }
            this.rbtnWeight.Checked = true;
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.RowCount = 5;
            for (int i = 0; i < 4; i++)
            {
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            }
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlCategoryCondition";
            this.Size = new System.Drawing.Size(508, 380);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
