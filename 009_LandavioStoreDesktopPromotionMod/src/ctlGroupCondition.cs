/*
 * A WinForms user control for editing one group-based promotion condition: a group number plus one
 * minimum threshold, picked by radio button from weight, count and total price. A fourth "every
 * reach" option is built but hidden. The constructor builds the layout, replaces the designer
 * captions with translated text, wires the radio handlers, configures the group-number box from
 * field metadata, and then sets numeric ranges on each value box. Callers load an existing
 * condition with FillData, validate with Checking, and read the result back with GetValue.
 * Switching radios enables the newly chosen box and clears the one being left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;


namespace Landavio.Store.Desktop.PromotionModule
{
    public class ctlGroupCondition : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblGroupNo;
        private MyTextBox txtGroupNo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton rbtnWeight;
        private System.Windows.Forms.RadioButton rbtnCount;
        private System.Windows.Forms.RadioButton rbtnTotPrice;
        private NewTextBox txtWeight;
        private NewTextBox txtCount;
        private NewTextBox txtTotPrice;
        private ctlRedStar ctlRedStar2;
        private System.Windows.Forms.RadioButton rbtnTotalPricePer;
        private NewTextBox txtTotalPricePer;

        /// <summary>
        /// Shared upper bound for every value box and for the range checks in Checking. The tip
        /// texts also print it, for example "0~999999999".
        /// </summary>
        int max = 999999999;
        public ctlGroupCondition()
        {
            InitializeComponent();
            SetLanguage();
            InitEvent();
            Init();
            // The third argument differs per box: 3 for weight, 0 for count, and the configured
            // price digits for both price boxes. Count starts its range at 1 and the others at 0,
            // matching the lower bounds used in Checking.
            txtWeight.SetNumberText(0, max, 3);
            txtCount.SetNumberText(1, max,0);
            txtTotPrice.SetNumberText(0, max,IniSetting.PriceDigist);
            txtTotalPricePer.SetNumberText(0, max, IniSetting.PriceDigist);
            txtWeight.SetShowText(CommonMethods.GetNumShowText(0.ToString(), max.ToString()));
            txtTotPrice.SetShowText(CommonMethods.GetNumShowText(0.ToString(), max.ToString()));
            txtTotalPricePer.SetShowText(CommonMethods.GetNumShowText(0.ToString(), max.ToString()));
            txtCount.SetShowText(CommonMethods.GetNumShowText(1.ToString(), max.ToString()));
        }

        private void InitEvent() {
            // The handlers are attached only after InitializeComponent has already checked
            // rbtnWeight, so no event fires for that default. The non-default boxes therefore have
            // to be disabled by hand here, leaving txtWeight as the only enabled value box.
            this.txtCount.Enabled = false;
            this.txtTotPrice.Enabled = false;
            this.txtTotalPricePer.Enabled = false;
            this.rbtnWeight.CheckedChanged += new EventHandler(rbtnWeight_CheckedChanged);
            this.rbtnCount.CheckedChanged += new EventHandler(rbtnCount_CheckedChanged);
            this.rbtnTotPrice.CheckedChanged += new EventHandler(rbtnTotPrice_CheckedChanged);
            this.rbtnTotalPricePer.CheckedChanged += new EventHandler(rbtnTotalPricePer_CheckedChanged);

        }

        /// <summary>
        /// All four radio handlers follow the same pattern. Radio buttons in one container are
        /// mutually exclusive, so a single click raises two events: one enables the chosen box, and
        /// the other disables and clears the box just left, so a stale value cannot linger.
        /// </summary>
        void rbtnTotalPricePer_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTotalPricePer.Enabled = rbtnTotalPricePer.Checked;
            if (!rbtnTotalPricePer.Checked)
                txtTotalPricePer.Text = "";
        }

        void rbtnTotPrice_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTotPrice.Enabled = rbtnTotPrice.Checked;
            if (!rbtnTotPrice.Checked)
                txtTotPrice.Text = "";
        }

        void rbtnCount_CheckedChanged(object sender, EventArgs e)
        {
            this.txtCount.Enabled = rbtnCount.Checked;
            if (!rbtnCount.Checked)
                txtCount.Text = "";
        }

        void rbtnWeight_CheckedChanged(object sender, EventArgs e)
        {
            this.txtWeight.Enabled = rbtnWeight.Checked;
            if (!rbtnWeight.Checked)
                txtWeight.Text = "";
        }

        private void Init()
        {
            // Pulls the field metadata for the condition-type module and applies the "GroupNo"
            // entry's validation info and tag to txtGroupNo. If the list is null, empty, or lacks
            // that entry, the box keeps its designer defaults.
            List<DataFields> lst = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.CONDITIONTYPE.ToString());
            if (lst != null && lst.Count > 0)
            {
                foreach (DataFields item in lst)
                {
                    if (item.FieldName == "GroupNo")
                    {
                        this.txtGroupNo.Init(item.ValidationInfo);
                        txtGroupNo.SetTag(item);
                    }                   
                }
            }
        }

        public PromotionCondition GetValue()
        {
            PromotionCondition _in = new PromotionCondition();
            _in.ConditionType = PromotionConditionTargetTypeEnum.Group.ToString();
            int GroupNo = 0;
            // Empty or non-numeric text leaves GroupNo at 0, so callers should run Checking first.
            int.TryParse(this.txtGroupNo.Text, out GroupNo);
            _in.ConditionNo = GroupNo;
            // Only the weight, count and total-price radios set the value fields, always with the
            // Min operand. If none of these is checked, the fields keep whatever
            // PromotionCondition's constructor gives them. Example: Count checked with "5" yields
            // ConditionValueType Count and ConditionValue 5.
            if (this.rbtnWeight.Checked)
            {
                decimal weight = 0;
                decimal.TryParse(txtWeight.Text, out weight);
                _in.ConditionValueType = PromotionConditionValueTypeEnum.Weight.ToString();
                _in.ConditionValueOperand = PromotionConditionValueOperandEnum.Min.ToString();
                _in.ConditionValue = weight;
            }
            else if (this.rbtnCount.Checked)
            {
                int count = 0;
                int.TryParse(this.txtCount.Text, out count);
                _in.ConditionValueType = PromotionConditionValueTypeEnum.Count.ToString();
                _in.ConditionValueOperand = PromotionConditionValueOperandEnum.Min.ToString();
                _in.ConditionValue = count;
            }
            else if(this.rbtnTotPrice.Checked)
            {
                decimal totPrice = 0;
                decimal.TryParse(this.txtTotPrice.Text, out totPrice);
                _in.ConditionValueType = PromotionConditionValueTypeEnum.Price.ToString();
                _in.ConditionValueOperand = PromotionConditionValueOperandEnum.Min.ToString();
                _in.ConditionValue = totPrice;
            }
            return _in;
        }

        /// <summary>
        /// Selects the radio whose value type matches with operand Min. Setting Checked fires the
        /// handlers, which enable that box and clear the previously selected one, before the text
        /// is written. Any other type or operand leaves the radios as they are. A null data
        /// argument throws on the first line.
        /// </summary>
        public void FillData(PromotionCondition data) { 
            this.txtGroupNo.Text = data.ConditionNo.ToString();
            // Formatted once up front, then written into whichever box the matching branch picks.
            string condtionValue =  PromotionHelper.GetConditionValue(data.ConditionValue, data.ConditionValueType);
            if (data.ConditionValueType == PromotionConditionValueTypeEnum.Weight.ToString()
                && data.ConditionValueOperand == PromotionConditionValueOperandEnum.Min.ToString()) {
                    this.rbtnWeight.Checked = true;
                    this.txtWeight.Text = condtionValue;
            }else if(data.ConditionValueType == PromotionConditionValueTypeEnum.Count.ToString()
                && data.ConditionValueOperand == PromotionConditionValueOperandEnum.Min.ToString())
            {
                this.rbtnCount.Checked = true;
                this.txtCount.Text = condtionValue;
            }
            else if (data.ConditionValueType == PromotionConditionValueTypeEnum.Price.ToString()
                && data.ConditionValueOperand == PromotionConditionValueOperandEnum.Min.ToString())
            {
                this.rbtnTotPrice.Checked = true;
                this.txtTotPrice.Text = condtionValue;
            }
            
        }

        private void SetLanguage()
        {

            // Overwrites the designer's literal captions, so it must run after
            // InitializeComponent.
            this.lblGroupNo.Text = LanguageTranslate.GetText("ui_fields_plu_group_no");
            rbtnWeight.Text = LanguageTranslate.GetText("ui_promotion_condition_weight");
            rbtnCount.Text = LanguageTranslate.GetText("ui_promotion_condition_count");
            rbtnTotPrice.Text = LanguageTranslate.GetText("ui_promotion_condition_total_price");
            rbtnTotalPricePer.Text = LanguageTranslate.GetText("ui_promotion_condition_every_reach");//每满
        }

        public bool Checking() {
            // Clears old tips, then checks every field. Tips are shown on all failing fields, but
            // result keeps only the first failure in top-down order, and that field gets focus.
            ErrorNote.ClearAllNotes();
            Control result = null;
            if (!txtGroupNo.ValidateData())
            {
                if (result == null) result = txtGroupNo;
            }
            if (rbtnWeight.Checked)
            {
                if (string.IsNullOrEmpty(this.txtWeight.Text))
                {
                    if (result == null) result = txtWeight;
                    ErrorNote.ShowTip(txtWeight, LanguageTranslate.GetText("ui_common_must"));
                }
                else {
                    decimal weight = 0;
                    // Non-numeric text parses to 0, which lies inside 0~max and passes. Text such
                    // as "1000000000" exceeds max and shows the range tip.
                    decimal.TryParse(this.txtWeight.Text,out weight);
                    if (weight < 0 || weight > max)
                    {
                        if (result == null) result = txtWeight;
                        ErrorNote.ShowTip(txtWeight, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                }
            }
            if (rbtnCount.Checked)
            {
                if (string.IsNullOrEmpty(this.txtCount.Text))
                {
                    if (result == null) result = txtCount;
                    ErrorNote.ShowTip(txtCount, LanguageTranslate.GetText("ui_common_must"));
                }
                else {
                    int count = 0;
                    // Unlike weight, unparsable count text becomes 0 and fails the 1~max range.
                    // For example, "abc" gives 0 and triggers the tip.
                    int.TryParse(this.txtCount.Text, out count);
                    if (count < 1 || count > max)
                    {
                        if (result == null) result = txtCount;
                        ErrorNote.ShowTip(txtCount, LanguageTranslate.GetText("ui_common_area") + " 1~" + max);
                    }
                }
            }
            if (rbtnTotPrice.Checked)
            {
                if (string.IsNullOrEmpty(this.txtTotPrice.Text))
                {
                    if (result == null) result = txtTotPrice;
                    ErrorNote.ShowTip(txtTotPrice, LanguageTranslate.GetText("ui_common_must"));
                }
                else {
                    decimal totPrice = 0;
                    decimal.TryParse(this.txtTotPrice.Text, out totPrice);
                    if (totPrice < 0 || totPrice > max)
                    {
                        if (result == null) result = txtTotPrice;
                        ErrorNote.ShowTip(txtTotPrice, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                }
            }
            if (rbtnTotalPricePer.Checked)
            {
                if (string.IsNullOrEmpty(this.txtTotalPricePer.Text))
                {
                    if (result == null) result = txtTotalPricePer;
                    ErrorNote.ShowTip(txtTotalPricePer, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    int TotalPricePer = 0;
                    // This box is read as an integer, so text that int.TryParse rejects becomes 0
                    // and falls inside 0~max.
                    int.TryParse(this.txtTotalPricePer.Text, out TotalPricePer);
                    if (TotalPricePer < 0 || TotalPricePer > max)
                    {
                        if (result == null) result = txtTotalPricePer;
                        ErrorNote.ShowTip(txtTotalPricePer, LanguageTranslate.GetText("ui_common_area") + " 0~" + max);
                    }
                }
            }
            // Focusing the first failing control lets the user start correcting at the top of the
            // form.
            if (result != null)
            {
                result.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Standard designer disposal of the components container, followed by the base control's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column table: captions in column 0, the red required-field star beside
        /// the group number in column 1, and input boxes in column 2. The last row stretches to
        /// fill the remaining height. rbtnWeight is checked here as the default choice, and the
        /// every-reach radio and its box are set invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGroupNo = new DevExpress.XtraEditors.LabelControl();
            this.txtGroupNo = new MyTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnWeight = new System.Windows.Forms.RadioButton();
            this.rbtnCount = new System.Windows.Forms.RadioButton();
            this.rbtnTotPrice = new System.Windows.Forms.RadioButton();
            this.txtWeight = new NewTextBox();
            this.txtCount = new NewTextBox();
            this.txtTotPrice = new NewTextBox();
            this.ctlRedStar2 = new ctlRedStar();
            this.rbtnTotalPricePer = new System.Windows.Forms.RadioButton();
            this.txtTotalPricePer = new NewTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNo.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPricePer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroupNo
            // 
            this.lblGroupNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupNo.Location = new System.Drawing.Point(20, 12);
            this.lblGroupNo.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.lblGroupNo.Name = "lblGroupNo";
            this.lblGroupNo.Size = new System.Drawing.Size(36, 13);
            this.lblGroupNo.TabIndex = 2;
            this.lblGroupNo.Text = "分组号";
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtGroupNo.IsNumber = false;
            this.txtGroupNo.Location = new System.Drawing.Point(105, 10);
            this.txtGroupNo.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Size = new System.Drawing.Size(383, 20);
            this.txtGroupNo.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblGroupNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupNo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbtnWeight, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbtnCount, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rbtnTotPrice, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtWeight, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCount, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTotPrice, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbtnTotalPricePer, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalPricePer, 2, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(508, 380);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // rbtnWeight
            // 
            this.rbtnWeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnWeight.AutoSize = true;
            this.rbtnWeight.Checked = true;
            this.rbtnWeight.Location = new System.Drawing.Point(20, 34);
            this.rbtnWeight.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnWeight.Name = "rbtnWeight";
            this.rbtnWeight.Size = new System.Drawing.Size(73, 17);
            this.rbtnWeight.TabIndex = 9;
            this.rbtnWeight.TabStop = true;
            this.rbtnWeight.Text = "重量大于";
            this.rbtnWeight.UseVisualStyleBackColor = true;
            // 
            // rbtnCount
            // 
            this.rbtnCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnCount.AutoSize = true;
            this.rbtnCount.Location = new System.Drawing.Point(20, 58);
            this.rbtnCount.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnCount.Name = "rbtnCount";
            this.rbtnCount.Size = new System.Drawing.Size(73, 17);
            this.rbtnCount.TabIndex = 9;
            this.rbtnCount.Text = "数量大于";
            this.rbtnCount.UseVisualStyleBackColor = true;
            // 
            // rbtnTotPrice
            // 
            this.rbtnTotPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnTotPrice.AutoSize = true;
            this.rbtnTotPrice.Location = new System.Drawing.Point(20, 82);
            this.rbtnTotPrice.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnTotPrice.Name = "rbtnTotPrice";
            this.rbtnTotPrice.Size = new System.Drawing.Size(73, 17);
            this.rbtnTotPrice.TabIndex = 9;
            this.rbtnTotPrice.Text = "总价大于";
            this.rbtnTotPrice.UseVisualStyleBackColor = true;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtWeight.IsNumber = false;
            this.txtWeight.Location = new System.Drawing.Point(105, 34);
            this.txtWeight.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(383, 20);
            this.txtWeight.TabIndex = 1;
            // 
            // txtCount
            // 
            this.txtCount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCount.IsNumber = false;
            this.txtCount.Location = new System.Drawing.Point(105, 58);
            this.txtCount.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(383, 20);
            this.txtCount.TabIndex = 2;
            // 
            // txtTotPrice
            // 
            this.txtTotPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotPrice.IsNumber = false;
            this.txtTotPrice.Location = new System.Drawing.Point(105, 82);
            this.txtTotPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtTotPrice.Name = "txtTotPrice";
            this.txtTotPrice.Size = new System.Drawing.Size(383, 20);
            this.txtTotPrice.TabIndex = 3;
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(96, 14);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar2.TabIndex = 10;
            this.ctlRedStar2.Text = "*";
            // 
            // rbtnTotalPricePer
            // 
            this.rbtnTotalPricePer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnTotalPricePer.AutoSize = true;
            this.rbtnTotalPricePer.Location = new System.Drawing.Point(20, 106);
            this.rbtnTotalPricePer.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnTotalPricePer.Name = "rbtnTotalPricePer";
            this.rbtnTotalPricePer.Size = new System.Drawing.Size(61, 17);
            this.rbtnTotalPricePer.TabIndex = 11;
            this.rbtnTotalPricePer.Text = "每满购";
            this.rbtnTotalPricePer.UseVisualStyleBackColor = true;
            this.rbtnTotalPricePer.Visible = false;
            // 
            // txtTotalPricePer
            // 
            this.txtTotalPricePer.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalPricePer.IsNumber = false;
            this.txtTotalPricePer.Location = new System.Drawing.Point(105, 106);
            this.txtTotalPricePer.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtTotalPricePer.Name = "txtTotalPricePer";
            this.txtTotalPricePer.Size = new System.Drawing.Size(383, 20);
            this.txtTotalPricePer.TabIndex = 4;
            this.txtTotalPricePer.Visible = false;
            // 
            // ctlGroupCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlGroupCondition";
            this.Size = new System.Drawing.Size(508, 380);
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNo.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPricePer.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
