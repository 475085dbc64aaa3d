/*
 * Adds field coupling to the ctlMultiEditr batch editor for five date fields, six price units and
 * one promotion period. All wiring happens once in the Load handler, which finds controls by
 * column name through FindCtrByColumnName and ctlMultiEditChild1.FindCheckBoxByColumnName. Each
 * date field pairs a unit combo box with a value box, and a change of unit moves a date or time
 * editor into the value box's TableLayoutPanel cell, or moves the text box back. Paired check
 * boxes are kept in step by handlers that set each other's Checked state, and EnabledCtl then
 * makes each column control's Enabled follow its check box. Checking validates the promotion start
 * and end values and returns false at the first failed rule.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using log4net;

namespace Landavio.Store.Desktop.PLUModule
{
    /// <summary>
    /// Every control this class touches comes from the two lookups by column name, and the fields
    /// below cache what those lookups returned, so they stay null for columns the layout does not
    /// contain.
    /// </summary>
    public class ctlNewMultiEditr : ctlMultiEditr
    {
        /// <summary>
        /// Packed date group: the value text box, its unit combo box, the DataFields read from the
        /// value box's Tag, and a MyDateEdit created on first need that takes the value box's cell
        /// while the unit is date or time. The next four groups repeat this shape.
        /// </summary>
        private MyTextBox mtbPackedDateValue;
        private MyComboBoxEditEntity mcbePackedDateType;
        private DataFields dataFieldsPackedDate;
        private MyDateEdit mdePackedDate;
        /// <summary>
        /// Sell-by date group, wired by InitDate2 and switched by mcbeType1_SelectedIndexChanged.
        /// </summary>
        private MyTextBox mtbSellByDateValue;
        private MyComboBoxEditEntity mcbeSellByDateType;
        private DataFields dataFieldsSellByDate;
        private MyDateEdit mdeSellByDate;
        /// <summary>
        /// Best-before date group, wired by InitDate3 and switched by
        /// mcbeType2_SelectedIndexChanged.
        /// </summary>
        private MyTextBox mtbBestBeforeDateValue;
        private MyComboBoxEditEntity mcbeBestBeforeDateType;
        private DataFields dataFieldsBestBeforeDate;
        private MyDateEdit mdeBestBeforeDate;
        /// <summary>
        /// Customer-defined date A group, wired by InitDate4 and switched by
        /// mcbeType3_SelectedIndexChanged.
        /// </summary>
        private MyTextBox mtbCustomerDefineDateAValue;
        private MyComboBoxEditEntity mcbeCustomerDefineDateAType;
        private DataFields dataFieldsCustomerDefineDateA;
        private MyDateEdit mdeCustomerDefineDateA;
        /// <summary>
        /// Customer-defined date B group, wired by InitDate5 and switched by
        /// mcbeType4_SelectedIndexChanged.
        /// </summary>
        private MyTextBox mtbCustomerDefineDateBValue;
        private MyComboBoxEditEntity mcbeCustomerDefineDateBType;
        private DataFields dataFieldsCustomerDefineDateB;
        private MyDateEdit mdeCustomerDefineDateB;
        /// <summary>
        /// Written only by the date check box handlers, in their date-or-time branch.
        /// </summary>
        private MyDateEdit m_myDateEdit;
        /// <summary>
        /// Price group A: unit combo box, description text box, count text box and quantity-pricing
        /// check edit; the last three are editable only while the unit reads "PCS". Groups B to F
        /// repeat this layout for their own columns.
        /// </summary>
        private MyComboBoxEditEntity mcbePriceA;
        private MyTextBox txtPriceA;
        private MyTextBox txtPriceA1;
        private MyCheckEdit cePriceA;
        private MyComboBoxEditEntity mcbePriceB;
        private MyTextBox txtPriceB;
        private MyTextBox txtPriceB1;
        private MyCheckEdit cePriceB;
        private MyComboBoxEditEntity mcbePriceC;
        private MyTextBox txtPriceC;
        private MyTextBox txtPriceC1;
        private MyCheckEdit cePriceC;
        private MyComboBoxEditEntity mcbePriceD;
        private MyTextBox txtPriceD;
        private MyTextBox txtPriceD1;
        private MyCheckEdit cePriceD;
        private MyComboBoxEditEntity mcbePriceE;
        private MyTextBox txtPriceE;
        private MyTextBox txtPriceE1;
        private MyCheckEdit cePriceE;
        private MyComboBoxEditEntity mcbePriceF;
        private MyTextBox txtPriceF;
        private MyTextBox txtPriceF1;
        private MyCheckEdit cePriceF;

        /// <summary>
        /// Only the Load subscription happens here; the column lookups and every other event hookup
        /// wait until Load, when the child controls can be found.
        /// </summary>
        public ctlNewMultiEditr()
        {
            this.Load += new EventHandler(ctlNewPlu_Load);
        }


        /// <summary>
        /// Returns false at the first failed rule, after showing an error tip on the control at
        /// fault, and true when a rule set passes or any of the four promotion controls is missing.
        /// When the two date texts are equal, including both empty, only the times are checked;
        /// when they differ, only the dates are, so times are never compared across different days.
        /// </summary>
        public override Boolean Checking()
        {
            Control focusCtr = null;

            // The four promotion A controls are found by column name on each call, so the check
            // reads whatever text the controls hold at the moment of validation.
            Control ctrPromoSDA = FindCtrByColumnName("PromotionStartDateA");
            Control ctrPromoEDA = FindCtrByColumnName("PromotionEndDateA");
            Control ctrPromoSTA = FindCtrByColumnName("PromotionStartTimeA");
            Control ctrPromoETA = FindCtrByColumnName("PromotionEndTimeA");

            // All four controls must be present; if any lookup returns null the period is not
            // validated and the method falls through to true.
            if (ctrPromoSDA != null && ctrPromoEDA != null && ctrPromoSTA != null && ctrPromoETA != null)
            {
                // Equality is on raw text, not on parsed dates: two texts naming the same day in
                // different formats take the else branch and are validated as dates.
                if (ctrPromoSDA.Text == ctrPromoEDA.Text)
                {
                    // A time range needs both ends: an end time without a start time, or the
                    // reverse in the next check, is rejected with the same message, and the tip
                    // goes on whichever box is empty.
                    if (string.IsNullOrEmpty(ctrPromoSTA.Text) && !string.IsNullOrEmpty(ctrPromoETA.Text))
                    {
                        if (focusCtr == null)
                        {
                            focusCtr = ctrPromoSTA;
                        }
                        ErrorNote.ShowTip(ctrPromoSTA, LanguageTranslate.GetText("message_error_promotion_begin_time_end_time_empty"));
                        return false;
                    }
                    if (!string.IsNullOrEmpty(ctrPromoSTA.Text) && string.IsNullOrEmpty(ctrPromoETA.Text))
                    {
                        if (focusCtr == null)
                        {
                            focusCtr = ctrPromoETA;
                        }
                        ErrorNote.ShowTip(ctrPromoETA, LanguageTranslate.GetText("message_error_promotion_begin_time_end_time_empty"));
                        return false;
                    }
                    // DateTime.Parse gives a time-only text the current date, so this compares
                    // time of day. Example: start 14:00:00 and end 09:30:00 gives stime greater
                    // than etime, so the tip goes on the end time; equal times pass. Text that
                    // DateTime.Parse cannot read throws FormatException rather than returning
                    // false.
                    if (!string.IsNullOrEmpty(ctrPromoSTA.Text) && !string.IsNullOrEmpty(ctrPromoETA.Text))
                    {
                        DateTime stime = DateTime.Parse(ctrPromoSTA.Text);
                        DateTime etime = DateTime.Parse(ctrPromoETA.Text);
                        if (stime > etime)
                        {
                            if (focusCtr == null)
                            {
                                focusCtr = ctrPromoETA;
                            }
                            ErrorNote.ShowTip(ctrPromoETA, LanguageTranslate.GetText("message_error_report_date_time_start_end_time"));
                            return false;
                        }
                    }
                }
                else
                {
                    // With differing date texts the same both-or-neither rule applies to the
                    // dates, and the tip is placed on the empty date box.
                    if (string.IsNullOrEmpty(ctrPromoSDA.Text) && !string.IsNullOrEmpty(ctrPromoEDA.Text))
                    {
                        if (focusCtr == null)
                        {
                            focusCtr = ctrPromoSDA;
                        }
                        ErrorNote.ShowTip(ctrPromoSDA, LanguageTranslate.GetText("message_error_promotion_begin_date_end_date_empty"));
                        return false;
                    }
                    if (string.IsNullOrEmpty(ctrPromoEDA.Text) && !string.IsNullOrEmpty(ctrPromoSDA.Text))
                    {
                        if (focusCtr == null)
                        {
                            focusCtr = ctrPromoEDA;
                        }
                        ErrorNote.ShowTip(ctrPromoEDA, LanguageTranslate.GetText("message_error_promotion_begin_date_end_date_empty"));
                        return false;
                    }
                    // Both dates present: a parsed start date later than the parsed end date fails
                    // with the tip on the end date, while equal parsed dates written in different
                    // formats pass here.
                    if (!string.IsNullOrEmpty(ctrPromoSDA.Text) && !string.IsNullOrEmpty(ctrPromoEDA.Text))
                    {
                        DateTime sdate = DateTime.Parse(ctrPromoSDA.Text);
                        DateTime edate = DateTime.Parse(ctrPromoEDA.Text);
                        if (sdate > edate) {
                            if (focusCtr == null)
                            {
                                focusCtr = ctrPromoEDA;
                            }
                            ErrorNote.ShowTip(ctrPromoEDA, LanguageTranslate.GetText("message_error_promotion_date_time_greater_end_time"));
                            return false;
                        }
                    }
                }
                
            }

            return true;
        }

        /// <summary>
        /// Replays the shared check-box callback once for each CheckBox that is a direct child of
        /// the child control's layout panel, so current check states go through the same path as a
        /// user toggle; check boxes nested deeper inside that panel are not visited.
        /// </summary>
        public override void InitCtl()
        {
            foreach (Control c in ctlMultiEditChild1.m_myLayoutPanel.Controls)
            {
                if (c is CheckBox)
                {
                    ctlFilterChild1_CheckBoxCheckedChanged(c as CheckBox);
                }
            }
        }

        /// <summary>
        /// Runs the whole setup in a fixed order: the five date groups, then the six price groups,
        /// then the promotion period, and finally the child's shared check-box event. Each Init
        /// method returns quietly when its controls are absent, so a layout lacking some columns
        /// still loads with the rest wired.
        /// </summary>
        private void ctlNewPlu_Load(object sender, EventArgs e)
        {
            // Each InitDate method also runs its type handler once, so a field whose unit already
            // reads date or time shows its date editor from the start.
            InitDate1();
            InitDate2();
            InitDate3();
            InitDate4();
            InitDate5();
            // Each InitPrice method sets the initial read-only state from its unit's current value
            // without clearing any loaded values.
            InitPrice1();
            InitPrice2();
            InitPrice3();
            InitPrice4();
            InitPrice5();
            InitPrice6();

            // Ties the four promotion A check boxes together so they are always checked or
            // unchecked as one.
            InitPromotionDate1();

            // The shared event is attached last, after the Init methods have hooked the individual
            // check boxes with their own handlers.
            ctlMultiEditChild1.CheckBoxCheckedChanged += ctlFilterChild1_CheckBoxCheckedChanged;
            
        }

        
        /// <summary>
        /// Callback for toggles raised by ctlMultiEditChild1.CheckBoxCheckedChanged and for the
        /// replay in InitCtl; it receives only the CheckBox, without sender or event arguments.
        /// </summary>
        void ctlFilterChild1_CheckBoxCheckedChanged(CheckBox cbox)
        {
        }

        /// <summary>
        /// Keeps the best-before value check box and its unit check box in step. Checking the value
        /// box checks the unit box, which raises cbbbdu_CheckedChanged; that handler sets this box
        /// to true, which is no change, so WinForms raises no further event and the pair settles.
        /// Unchecking resets the unit to its first item, clears the value text unless the unit is
        /// date or time, unchecks the unit box and disables the combo box.
        /// </summary>
        private void cbbbd_CheckedChanged(object sender, EventArgs e)
        {
            // Both check boxes and both column controls are looked up on every call. The method
            // reads the check boxes and the unit control without null checks, so it needs all of
            // them to exist.
            CheckBox cbBbdU = ctlMultiEditChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            CheckBox cbBbd = ctlMultiEditChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
            Control ctrBbdU = FindCtrByColumnName("BestBeforeDateUnit_");
            Control ctrBbd = FindCtrByColumnName("BestBeforeDate");
            // The branch follows the box's new state, which WinForms has already applied by the
            // time CheckedChanged is raised.
            if (cbBbd.Checked)
            {
                cbBbdU.Checked = true;
                mcbeBestBeforeDateType = ctrBbdU as MyComboBoxEditEntity;
                mcbeBestBeforeDateType.Enabled = true;
            }
            else
            {
                mcbeBestBeforeDateType = ctrBbdU as MyComboBoxEditEntity;
                // A null EditValue means no unit is chosen, which is handled like a non-date unit:
                // the value text is emptied.
                if (mcbeBestBeforeDateType.EditValue != null)
                {
                    // For a date or time unit the value text is not cleared here; what happens to
                    // the editor is left to the type handler raised by the SelectedIndex reset
                    // below.
                    if (mcbeBestBeforeDateType.GetCurrent() == "date" || mcbeBestBeforeDateType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrBbdU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbBestBeforeDateValue = ctrBbd as MyTextBox;
                        mtbBestBeforeDateValue.Text = "";
                    }
                }
                else
                {
                    mtbBestBeforeDateValue = ctrBbd as MyTextBox;
                    mtbBestBeforeDateValue.Text = "";
                }
                // Setting SelectedIndex to 0 raises SelectedIndexChanged only when the index
                // actually changes, and that runs mcbeType2_SelectedIndexChanged, which re-lays
                // out the value cell for the first item's unit. Unchecking cbBbdU next raises
                // cbbbdu_CheckedChanged, whose unchecked branch repeats the reset and sets this
                // box to false, which is no change.
                mcbeBestBeforeDateType.SelectedIndex = 0;
                cbBbdU.Checked = false;
                mcbeBestBeforeDateType.Enabled = false;
            }
            // EnabledCtl runs last, so each column control's Enabled ends up equal to its check
            // box being both enabled and checked, overriding whatever the branches above assigned.
            EnabledCtl(cbBbdU);
            EnabledCtl(cbBbd);
        }

        /// <summary>
        /// Same coupling driven from the unit check box: checking it checks the value box and
        /// enables the value text box, and unchecking resets the unit, clears the value text as
        /// above, unchecks the value box and disables the value text box instead of the combo box.
        /// </summary>
        private void cbbbdu_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbBbdU = ctlMultiEditChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            CheckBox cbBbd = ctlMultiEditChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
            Control ctrBbd = FindCtrByColumnName("BestBeforeDate");
            Control ctrBbdU = FindCtrByColumnName("BestBeforeDateUnit_");
            // Checking the value box here raises cbbbd_CheckedChanged, which checks this box again
            // without a change and enables the combo box, so both halves end enabled.
            if (cbBbdU.Checked)
            {
                cbBbd.Checked = true;
                mtbBestBeforeDateValue = ctrBbd as MyTextBox;
                mtbBestBeforeDateValue.Enabled = true;
            }
            else
            {
                mcbeBestBeforeDateType = ctrBbdU as MyComboBoxEditEntity;
                if (mcbeBestBeforeDateType.EditValue != null)
                {
                    if (mcbeBestBeforeDateType.GetCurrent() == "date" || mcbeBestBeforeDateType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrBbdU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbBestBeforeDateValue = ctrBbd as MyTextBox;
                        mtbBestBeforeDateValue.Text = "";
                    }
                }
                else
                {
                    mtbBestBeforeDateValue = ctrBbd as MyTextBox;
                    mtbBestBeforeDateValue.Text = "";
                }
                // Resetting the unit may run mcbeType2_SelectedIndexChanged, which can move the
                // text box back into its cell before it is disabled on the following lines.
                mcbeBestBeforeDateType.SelectedIndex = 0;
                cbBbd.Checked = false;
                mtbBestBeforeDateValue.Enabled = false;
            }
            EnabledCtl(cbBbdU);
            EnabledCtl(cbBbd);
        }

        /// <summary>
        /// Sell-by counterpart of cbbbd_CheckedChanged on the SellByDate and SellByDateUnit_
        /// columns; its unit reset runs mcbeType1_SelectedIndexChanged when the index changes.
        /// </summary>
        private void cbsbd_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSbdU = ctlMultiEditChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            CheckBox cbSbd = ctlMultiEditChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;
            Control ctrSbdU = FindCtrByColumnName("SellByDateUnit_");
            Control ctrSbd = FindCtrByColumnName("SellByDate");
            if (cbSbd.Checked)
            {
                // Checking the unit box here raises cbsbdu_CheckedChanged, which enables the
                // sell-by value text box and sets this box again without a change.
                cbSbdU.Checked = true;
                mcbeSellByDateType = ctrSbdU as MyComboBoxEditEntity;
                mcbeSellByDateType.Enabled = true;
            }
            else
            {
                mcbeSellByDateType = ctrSbdU as MyComboBoxEditEntity;
                if (mcbeSellByDateType.EditValue != null)
                {
                    if (mcbeSellByDateType.GetCurrent() == "date" || mcbeSellByDateType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrSbdU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbSellByDateValue = ctrSbd as MyTextBox;
                        mtbSellByDateValue.Text = "";
                    }
                }
                else
                {
                    mtbSellByDateValue = ctrSbd as MyTextBox;
                    mtbSellByDateValue.Text = "";
                }
                mcbeSellByDateType.SelectedIndex = 0;
                cbSbdU.Checked = false;
                mcbeSellByDateType.Enabled = false;
            }
            EnabledCtl(cbSbdU);
            EnabledCtl(cbSbd);
        }

        /// <summary>
        /// Sell-by counterpart of cbbbdu_CheckedChanged; its unchecked branch disables both the
        /// unit combo box and the value text box before EnabledCtl sets both from their check
        /// boxes.
        /// </summary>
        private void cbsbdu_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSbdU = ctlMultiEditChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            CheckBox cbSbd = ctlMultiEditChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;
            Control ctrSbd = FindCtrByColumnName("SellByDate");
            Control ctrSbdU = FindCtrByColumnName("SellByDateUnit_");
            if (cbSbdU.Checked)
            {
                cbSbd.Checked = true;
                mtbSellByDateValue = ctrSbd as MyTextBox;
                mtbSellByDateValue.Enabled = true;
            }
            else
            {
                mcbeSellByDateType = ctrSbdU as MyComboBoxEditEntity;
                if (mcbeSellByDateType.EditValue != null)
                {
                    if (mcbeSellByDateType.GetCurrent() == "date" || mcbeSellByDateType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrSbdU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbSellByDateValue = ctrSbd as MyTextBox;
                        mtbSellByDateValue.Text = "";
                    }
                }
                else
                {
                    mtbSellByDateValue = ctrSbd as MyTextBox;
                    mtbSellByDateValue.Text = "";
                }
                // Unchecking the value box next raises cbsbd_CheckedChanged, whose unchecked
                // branch performs the same reset once more and unchecks this box, which is already
                // unchecked.
                mcbeSellByDateType.SelectedIndex = 0;
                cbSbd.Checked = false;
                mcbeSellByDateType.Enabled = false;
                mtbSellByDateValue.Enabled = false;
            }
            EnabledCtl(cbSbdU);
            EnabledCtl(cbSbd);
        }

        /// <summary>
        /// Packed-date counterpart of cbbbd_CheckedChanged on the PackedDate and PackedDateUnit_
        /// columns; the reset runs mcbeType_SelectedIndexChanged, and the first item it selects is
        /// one that InitDate1 left in place, since only later entries were removed.
        /// </summary>
        private void cbpd_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbPwU = ctlMultiEditChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            CheckBox cbPd = ctlMultiEditChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;
            Control ctrPwU = FindCtrByColumnName("PackedDateUnit_");
            Control ctrPd = FindCtrByColumnName("PackedDate");
            if (cbPd.Checked)
            {
                cbPwU.Checked = true;
                mcbePackedDateType = ctrPwU as MyComboBoxEditEntity;
                mcbePackedDateType.Enabled = true;
            }
            else
            {
                mcbePackedDateType = ctrPwU as MyComboBoxEditEntity;
                if (mcbePackedDateType.EditValue != null)
                {
                    if (mcbePackedDateType.GetCurrent() == "date" || mcbePackedDateType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrPwU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbPackedDateValue = ctrPd as MyTextBox;
                        mtbPackedDateValue.Text = "";
                    }
                }
                else
                {
                    mtbPackedDateValue = ctrPd as MyTextBox;
                    mtbPackedDateValue.Text = "";
                }
                // After the reset the unit box is unchecked, which raises cbpdu_CheckedChanged and
                // runs its unchecked branch once before this method continues.
                mcbePackedDateType.SelectedIndex = 0;
                cbPwU.Checked = false;
                mcbePackedDateType.Enabled = false;
            }
            EnabledCtl(cbPwU);
            EnabledCtl(cbPd);
        }

        /// <summary>
        /// Packed-date counterpart of cbbbdu_CheckedChanged: checking the unit box checks the value
        /// box and enables the value text box; unchecking resets the unit and disables the value
        /// text box.
        /// </summary>
        private void cbpdu_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbPwU = ctlMultiEditChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            CheckBox cbPd = ctlMultiEditChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;
            Control ctrPd = FindCtrByColumnName("PackedDate");
            Control ctrPwU = FindCtrByColumnName("PackedDateUnit_");
            if (cbPwU.Checked)
            {
                cbPd.Checked = true;
                mtbPackedDateValue = ctrPd as MyTextBox;
                mtbPackedDateValue.Enabled = true;
            }
            else
            {
                mcbePackedDateType = ctrPwU as MyComboBoxEditEntity;
                if (mcbePackedDateType.EditValue != null)
                {
                    if (mcbePackedDateType.GetCurrent() == "date" || mcbePackedDateType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrPwU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbPackedDateValue = ctrPd as MyTextBox;
                        mtbPackedDateValue.Text = "";
                    }
                }
                else
                {
                    mtbPackedDateValue = ctrPd as MyTextBox;
                    mtbPackedDateValue.Text = "";
                }
                mcbePackedDateType.SelectedIndex = 0;
                cbPd.Checked = false;
                mtbPackedDateValue.Enabled = false;
            }
            EnabledCtl(cbPwU);
            EnabledCtl(cbPd);
        }

        /// <summary>
        /// Customer-defined date A counterpart of cbbbd_CheckedChanged on CustomerDefineDateA and
        /// CustomerDefineDateUnitA_; the unit reset runs mcbeType3_SelectedIndexChanged.
        /// </summary>
        private void cbCusDateA_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbCusDateAU = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            CheckBox cbCusDateA = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
            Control ctrCusDateAU = FindCtrByColumnName("CustomerDefineDateUnitA_");
            Control ctrCusDateA = FindCtrByColumnName("CustomerDefineDateA");
            if (cbCusDateA.Checked)
            {
                cbCusDateAU.Checked = true;
                mcbeCustomerDefineDateAType = ctrCusDateAU as MyComboBoxEditEntity;
                mcbeCustomerDefineDateAType.Enabled = true;
            }
            else
            {
                mcbeCustomerDefineDateAType = ctrCusDateAU as MyComboBoxEditEntity;
                if (mcbeCustomerDefineDateAType.EditValue != null)
                {
                    if (mcbeCustomerDefineDateAType.GetCurrent() == "date" || mcbeCustomerDefineDateAType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrCusDateAU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbCustomerDefineDateAValue = ctrCusDateA as MyTextBox;
                        mtbCustomerDefineDateAValue.Text = "";
                    }
                }
                else
                {
                    mtbCustomerDefineDateAValue = ctrCusDateA as MyTextBox;
                    mtbCustomerDefineDateAValue.Text = "";
                }
                // Order matters: the unit reset runs before the unit box is unchecked, so the
                // re-entered cbCusDateAUnit_CheckedChanged sees the first item already selected.
                mcbeCustomerDefineDateAType.SelectedIndex = 0;
                cbCusDateAU.Checked = false;
                mcbeCustomerDefineDateAType.Enabled = false;
            }
            EnabledCtl(cbCusDateAU);
            EnabledCtl(cbCusDateA);
        }

        /// <summary>
        /// Unit-box counterpart for customer-defined date A, matching cbbbdu_CheckedChanged step
        /// for step.
        /// </summary>
        private void cbCusDateAUnit_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbCusDateAU = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            CheckBox cbCusDateA = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
            Control ctrCusDateA = FindCtrByColumnName("CustomerDefineDateA");
            Control ctrCusDateAU = FindCtrByColumnName("CustomerDefineDateUnitA_");
            if (cbCusDateAU.Checked)
            {
                cbCusDateA.Checked = true;
                mtbCustomerDefineDateAValue = ctrCusDateA as MyTextBox;
                mtbCustomerDefineDateAValue.Enabled = true;
            }
            else
            {
                mcbeCustomerDefineDateAType = ctrCusDateAU as MyComboBoxEditEntity;
                if (mcbeCustomerDefineDateAType.EditValue != null)
                {
                    if (mcbeCustomerDefineDateAType.GetCurrent() == "date" || mcbeCustomerDefineDateAType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrCusDateAU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbCustomerDefineDateAValue = ctrCusDateA as MyTextBox;
                        mtbCustomerDefineDateAValue.Text = "";
                    }
                }
                else
                {
                    mtbCustomerDefineDateAValue = ctrCusDateA as MyTextBox;
                    mtbCustomerDefineDateAValue.Text = "";
                }
                mcbeCustomerDefineDateAType.SelectedIndex = 0;
                cbCusDateA.Checked = false;
                mtbCustomerDefineDateAValue.Enabled = false;
            }
            EnabledCtl(cbCusDateAU);
            EnabledCtl(cbCusDateA);
        }

        /// <summary>
        /// Customer-defined date B counterpart of cbbbd_CheckedChanged on CustomerDefineDateB and
        /// CustomerDefineDateUnitB_; the unit reset runs mcbeType4_SelectedIndexChanged.
        /// </summary>
        private void cbCusDateB_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbCusDateBU = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            CheckBox cbCusDateB = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
            Control ctrCusDateBU = FindCtrByColumnName("CustomerDefineDateUnitB_");
            Control ctrCusDateB = FindCtrByColumnName("CustomerDefineDateB");
            if (cbCusDateB.Checked)
            {
                cbCusDateBU.Checked = true;
                mcbeCustomerDefineDateBType = ctrCusDateBU as MyComboBoxEditEntity;
                mcbeCustomerDefineDateBType.Enabled = true;
            }
            else
            {
                mcbeCustomerDefineDateBType = ctrCusDateBU as MyComboBoxEditEntity;
                if (mcbeCustomerDefineDateBType.EditValue != null)
                {
                    if (mcbeCustomerDefineDateBType.GetCurrent() == "date" || mcbeCustomerDefineDateBType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrCusDateBU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbCustomerDefineDateBValue = ctrCusDateB as MyTextBox;
                        mtbCustomerDefineDateBValue.Text = "";
                    }
                }
                else
                {
                    mtbCustomerDefineDateBValue = ctrCusDateB as MyTextBox;
                    mtbCustomerDefineDateBValue.Text = "";
                }
                mcbeCustomerDefineDateBType.SelectedIndex = 0;
                cbCusDateBU.Checked = false;
                mcbeCustomerDefineDateBType.Enabled = false;
            }
            EnabledCtl(cbCusDateBU);
            EnabledCtl(cbCusDateB);
        }

        /// <summary>
        /// Unit-box counterpart for customer-defined date B, matching cbbbdu_CheckedChanged step
        /// for step.
        /// </summary>
        private void cbCusDateBUnit_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbCusDateBU = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            CheckBox cbCusDateB = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
            Control ctrCusDateB = FindCtrByColumnName("CustomerDefineDateB");
            Control ctrCusDateBU = FindCtrByColumnName("CustomerDefineDateUnitB_");
            if (cbCusDateBU.Checked)
            {
                cbCusDateB.Checked = true;
                mtbCustomerDefineDateBValue = ctrCusDateB as MyTextBox;
                mtbCustomerDefineDateBValue.Enabled = true;
            }
            else
            {
                mcbeCustomerDefineDateBType = ctrCusDateBU as MyComboBoxEditEntity;
                if (mcbeCustomerDefineDateBType.EditValue != null)
                {
                    if (mcbeCustomerDefineDateBType.GetCurrent() == "date" || mcbeCustomerDefineDateBType.GetCurrent() == "time")
                    {
                        MyDateEdit de = new MyDateEdit();
                        de = ctrCusDateBU as MyDateEdit;
                        m_myDateEdit = de;
                    }
                    else
                    {
                        mtbCustomerDefineDateBValue = ctrCusDateB as MyTextBox;
                        mtbCustomerDefineDateBValue.Text = "";
                    }
                }
                else
                {
                    mtbCustomerDefineDateBValue = ctrCusDateB as MyTextBox;
                    mtbCustomerDefineDateBValue.Text = "";
                }
                mcbeCustomerDefineDateBType.SelectedIndex = 0;
                cbCusDateB.Checked = false;
                mtbCustomerDefineDateBValue.Enabled = false;
            }
            EnabledCtl(cbCusDateBU);
            EnabledCtl(cbCusDateB);
        }

        /// <summary>
        /// Caches the four price A controls and, only when the unit combo box exists, hooks its
        /// change handler and sets the initial read-only state. Each of the other three may be
        /// missing and is then skipped. Unlike the change handler it clears nothing, so values
        /// already loaded survive the first layout.
        /// </summary>
        private void InitPrice1()
        {
            Control c1 = FindCtrByColumnName("PriceUnitA_");
            Control c2 = FindCtrByColumnName("PriceUnitDesA");
            Control c3 = FindCtrByColumnName("PluCountA");
            Control c4 = FindCtrByColumnName("QuantityPricingFlagA");
            mcbePriceA = c1 as MyComboBoxEditEntity;
            txtPriceA = c2 as MyTextBox;
            txtPriceA1 = c3 as MyTextBox;
            cePriceA = c4 as MyCheckEdit;
            // Without the unit combo box nothing is hooked, so mcbePriceA_SelectedIndexChanged
            // never runs against a null combo box.
            if (mcbePriceA == null)
            {
                return;
            }
            mcbePriceA.SelectedIndexChanged += new EventHandler(mcbePriceA_SelectedIndexChanged);
            if (txtPriceA != null)
            {
                // Read-only unless the unit text is exactly "PCS": for example "PCS" leaves the
                // description, count and quantity flag editable, and any other unit value locks
                // all three.
                txtPriceA.SetReadOnly(mcbePriceA.GetCurrent() != "PCS");
            }
            if (txtPriceA1 != null)
            {
                txtPriceA1.SetReadOnly(mcbePriceA.GetCurrent() != "PCS");
            }
            if (cePriceA != null)
            {
                cePriceA.SetReadOnly(mcbePriceA.GetCurrent() != "PCS");
            }
        }

        /// <summary>
        /// Recomputes the read-only state on every unit change and also empties both text boxes and
        /// unchecks the flag, whether the new unit is "PCS" or not; switching from "PCS" to another
        /// unit and back therefore loses the values typed before.
        /// </summary>
        void mcbePriceA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPriceA != null)
            {
                txtPriceA.SetReadOnly(mcbePriceA.GetCurrent() != "PCS");
                txtPriceA.Text = "";
            }
            if (txtPriceA1 != null)
            {
                txtPriceA1.SetReadOnly(mcbePriceA.GetCurrent() != "PCS");
                txtPriceA1.Text = "";
            }
            if (cePriceA != null)
            {
                cePriceA.SetReadOnly(mcbePriceA.GetCurrent() != "PCS");
                cePriceA.Checked = false;
            }
        }

        /// <summary>
        /// Same as InitPrice1 for the B columns PriceUnitB_, PriceUnitDesB, PluCountB and
        /// QuantityPricingFlagB.
        /// </summary>
        private void InitPrice2()
        {
            Control c1 = FindCtrByColumnName("PriceUnitB_");
            Control c2 = FindCtrByColumnName("PriceUnitDesB");
            Control c3 = FindCtrByColumnName("PluCountB");
            Control c4 = FindCtrByColumnName("QuantityPricingFlagB");
            mcbePriceB = c1 as MyComboBoxEditEntity;
            txtPriceB = c2 as MyTextBox;
            txtPriceB1 = c3 as MyTextBox;
            cePriceB = c4 as MyCheckEdit;
            if (mcbePriceB == null)
            {
                return;
            }
            mcbePriceB.SelectedIndexChanged += new EventHandler(mcbePriceB_SelectedIndexChanged);
            if (txtPriceB != null)
            {
                txtPriceB.SetReadOnly(mcbePriceB.GetCurrent() != "PCS");
            }
            if (txtPriceB1 != null)
            {
                txtPriceB1.SetReadOnly(mcbePriceB.GetCurrent() != "PCS");
            }
            if (cePriceB != null)
            {
                cePriceB.SetReadOnly(mcbePriceB.GetCurrent() != "PCS");
            }
        }

        /// <summary>
        /// Same as mcbePriceA_SelectedIndexChanged for the price B fields.
        /// </summary>
        void mcbePriceB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPriceB != null)
            {
                txtPriceB.SetReadOnly(mcbePriceB.GetCurrent() != "PCS");
                txtPriceB.Text = "";
            }
            if (txtPriceB1 != null)
            {
                txtPriceB1.SetReadOnly(mcbePriceB.GetCurrent() != "PCS");
                txtPriceB1.Text = "";
            }
            if (cePriceB != null)
            {
                cePriceB.SetReadOnly(mcbePriceB.GetCurrent() != "PCS");
                cePriceB.Checked = false;
            }
        }

        /// <summary>
        /// Same as InitPrice1 for the C columns.
        /// </summary>
        private void InitPrice3()
        {
            Control c1 = FindCtrByColumnName("PriceUnitC_");
            Control c2 = FindCtrByColumnName("PriceUnitDesC");
            Control c3 = FindCtrByColumnName("PluCountC");
            Control c4 = FindCtrByColumnName("QuantityPricingFlagC");
            mcbePriceC = c1 as MyComboBoxEditEntity;
            txtPriceC = c2 as MyTextBox;
            txtPriceC1 = c3 as MyTextBox;
            cePriceC = c4 as MyCheckEdit;
            if (mcbePriceC == null)
            {
                return;
            }
            mcbePriceC.SelectedIndexChanged += new EventHandler(mcbePriceC_SelectedIndexChanged);
            if (txtPriceC != null)
            {
                txtPriceC.SetReadOnly(mcbePriceC.GetCurrent() != "PCS");
            }
            if (txtPriceC1 != null)
            {
                txtPriceC1.SetReadOnly(mcbePriceC.GetCurrent() != "PCS");
            }
            if (cePriceC != null)
            {
                cePriceC.SetReadOnly(mcbePriceC.GetCurrent() != "PCS");
            }
        }

        /// <summary>
        /// Same as mcbePriceA_SelectedIndexChanged for the price C fields.
        /// </summary>
        void mcbePriceC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPriceC != null)
            {
                txtPriceC.SetReadOnly(mcbePriceC.GetCurrent() != "PCS");
                txtPriceC.Text = "";
            }
            if (txtPriceC1 != null)
            {
                txtPriceC1.SetReadOnly(mcbePriceC.GetCurrent() != "PCS");
                txtPriceC1.Text = "";
            }
            if (cePriceC != null)
            {
                cePriceC.SetReadOnly(mcbePriceC.GetCurrent() != "PCS");
                cePriceC.Checked = false;
            }
        }

        /// <summary>
        /// Same as InitPrice1 for the D columns.
        /// </summary>
        private void InitPrice4()
        {
            Control c1 = FindCtrByColumnName("PriceUnitD_");
            Control c2 = FindCtrByColumnName("PriceUnitDesD");
            Control c3 = FindCtrByColumnName("PluCountD");
            Control c4 = FindCtrByColumnName("QuantityPricingFlagD");
            mcbePriceD = c1 as MyComboBoxEditEntity;
            txtPriceD = c2 as MyTextBox;
            txtPriceD1 = c3 as MyTextBox;
            cePriceD = c4 as MyCheckEdit;
            if (mcbePriceD == null)
            {
                return;
            }
            mcbePriceD.SelectedIndexChanged += new EventHandler(mcbePriceD_SelectedIndexChanged);
            if (txtPriceD != null)
            {
                txtPriceD.SetReadOnly(mcbePriceD.GetCurrent() != "PCS");
            }
            if (txtPriceD1 != null)
            {
                txtPriceD1.SetReadOnly(mcbePriceD.GetCurrent() != "PCS");
            }
            if (cePriceD != null)
            {
                cePriceD.SetReadOnly(mcbePriceD.GetCurrent() != "PCS");
            }
        }

        /// <summary>
        /// Same as mcbePriceA_SelectedIndexChanged for the price D fields.
        /// </summary>
        void mcbePriceD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPriceD != null)
            {
                txtPriceD.SetReadOnly(mcbePriceD.GetCurrent() != "PCS");
                txtPriceD.Text = "";
            }
            if (txtPriceD1 != null)
            {
                txtPriceD1.SetReadOnly(mcbePriceD.GetCurrent() != "PCS");
                txtPriceD1.Text = "";
            }
            if (cePriceD != null)
            {
                cePriceD.SetReadOnly(mcbePriceD.GetCurrent() != "PCS");
                cePriceD.Checked = false;
            }
        }

        /// <summary>
        /// Same as InitPrice1 for the E columns.
        /// </summary>
        private void InitPrice5()
        {
            Control c1 = FindCtrByColumnName("PriceUnitE_");
            Control c2 = FindCtrByColumnName("PriceUnitDesE");
            Control c3 = FindCtrByColumnName("PluCountE");
            Control c4 = FindCtrByColumnName("QuantityPricingFlagE");
            mcbePriceE = c1 as MyComboBoxEditEntity;
            txtPriceE = c2 as MyTextBox;
            txtPriceE1 = c3 as MyTextBox;
            cePriceE = c4 as MyCheckEdit;
            if (mcbePriceE == null)
            {
                return;
            }
            mcbePriceE.SelectedIndexChanged += new EventHandler(mcbePriceE_SelectedIndexChanged);
            if (txtPriceE != null)
            {
                txtPriceE.SetReadOnly(mcbePriceE.GetCurrent() != "PCS");
            }
            if (txtPriceE1 != null)
            {
                txtPriceE1.SetReadOnly(mcbePriceE.GetCurrent() != "PCS");
            }
            if (cePriceE != null)
            {
                cePriceE.SetReadOnly(mcbePriceE.GetCurrent() != "PCS");
            }
        }

        /// <summary>
        /// Same as mcbePriceA_SelectedIndexChanged for the price E fields.
        /// </summary>
        void mcbePriceE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPriceE != null)
            {
                txtPriceE.SetReadOnly(mcbePriceE.GetCurrent() != "PCS");
                txtPriceE.Text = "";
            }
            if (txtPriceE1 != null)
            {
                txtPriceE1.SetReadOnly(mcbePriceE.GetCurrent() != "PCS");
                txtPriceE1.Text = "";
            }
            if (cePriceE != null)
            {
                cePriceE.SetReadOnly(mcbePriceE.GetCurrent() != "PCS");
                cePriceE.Checked = false;
            }
        }

        /// <summary>
        /// Same as InitPrice1 for the F columns.
        /// </summary>
        private void InitPrice6()
        {
            Control c1 = FindCtrByColumnName("PriceUnitF_");
            Control c2 = FindCtrByColumnName("PriceUnitDesF");
            Control c3 = FindCtrByColumnName("PluCountF");
            Control c4 = FindCtrByColumnName("QuantityPricingFlagF");
            mcbePriceF = c1 as MyComboBoxEditEntity;
            txtPriceF = c2 as MyTextBox;
            txtPriceF1 = c3 as MyTextBox;
            cePriceF = c4 as MyCheckEdit;
            if (mcbePriceF == null)
            {
                return;
            }
            mcbePriceF.SelectedIndexChanged += new EventHandler(mcbePriceF_SelectedIndexChanged);
            if (txtPriceF != null)
            {
                txtPriceF.SetReadOnly(mcbePriceF.GetCurrent() != "PCS");
            }
            if (txtPriceF1 != null)
            {
                txtPriceF1.SetReadOnly(mcbePriceF.GetCurrent() != "PCS");
            }
            if (cePriceF != null)
            {
                cePriceF.SetReadOnly(mcbePriceF.GetCurrent() != "PCS");
            }
        }

        /// <summary>
        /// Same as mcbePriceA_SelectedIndexChanged for the price F fields.
        /// </summary>
        void mcbePriceF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPriceF != null)
            {
                txtPriceF.SetReadOnly(mcbePriceF.GetCurrent() != "PCS");
                txtPriceF.Text = "";
            }
            if (txtPriceF1 != null)
            {
                txtPriceF1.SetReadOnly(mcbePriceF.GetCurrent() != "PCS");
                txtPriceF1.Text = "";
            }
            if (cePriceF != null)
            {
                cePriceF.SetReadOnly(mcbePriceF.GetCurrent() != "PCS");
                cePriceF.Checked = false;
            }
        }

        /// <summary>
        /// Wires the packed date pair. It returns without changes when either column control is
        /// missing or of another type; otherwise it trims the unit list, passes the value box its
        /// validation info, hooks and runs the type handler, and attaches the two check box
        /// handlers to whichever boxes exist.
        /// </summary>
        private void InitDate1()
        {
            Control c1 = FindCtrByColumnName("PackedDateUnit_");
            Control c2 = FindCtrByColumnName("PackedDate");
            if (c1 == null || c2 == null)
            {
                return;
            }
            mcbePackedDateType = c1 as MyComboBoxEditEntity;
            mtbPackedDateValue = c2 as MyTextBox;
            if (mcbePackedDateType == null || mtbPackedDateValue == null)
            {
                return;
            }
            // The removals shift indexes: from items 0,1,2,3,4 the first RemoveAt(2) leaves
            // 0,1,3,4 and RemoveAt(3) then drops the original item 4, so the original items 2 and
            // 4 go. The list needs at least five items or the second call throws. Only the packed
            // date list is trimmed.
            mcbePackedDateType.Properties.Items.RemoveAt(2);
            mcbePackedDateType.Properties.Items.RemoveAt(3);
            // The value box's Tag must hold a DataFields, since its ValidationInfo is read at once
            // and its FieldName later names the date editor.
            dataFieldsPackedDate = c2.Tag as DataFields;
            mtbPackedDateValue.Init(dataFieldsPackedDate.ValidationInfo);
            mcbePackedDateType.SelectedIndexChanged += mcbeType_SelectedIndexChanged;
            // Called with null arguments, which the handler never reads, to bring the cell in line
            // with the unit selected at load.
            mcbeType_SelectedIndexChanged(null, null);

            CheckBox cb1 = ctlMultiEditChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMultiEditChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += cbpdu_CheckedChanged;
            }
            if (cb2 != null)
            {
                cb2.CheckedChanged += cbpd_CheckedChanged;
            }
        }


        /// <summary>
        /// Sell-by counterpart of InitDate1, without trimming the unit list.
        /// </summary>
        private void InitDate2()
        {
            Control c1 = FindCtrByColumnName("SellByDateUnit_");
            Control c2 = FindCtrByColumnName("SellByDate");
            if (c1 == null || c2 == null)
            {
                return;
            }
            mcbeSellByDateType = c1 as MyComboBoxEditEntity;
            mtbSellByDateValue = c2 as MyTextBox;
            if (mcbeSellByDateType == null || mtbSellByDateValue == null)
            {
                return;
            }
            dataFieldsSellByDate = c2.Tag as DataFields;
            mtbSellByDateValue.Init(dataFieldsSellByDate.ValidationInfo);
            mcbeSellByDateType.SelectedIndexChanged += mcbeType1_SelectedIndexChanged;
            mcbeType1_SelectedIndexChanged(null, null);

            CheckBox cb1 = ctlMultiEditChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMultiEditChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += cbsbdu_CheckedChanged;
            }
            if (cb2 != null)
            {
                cb2.CheckedChanged += cbsbd_CheckedChanged;
            }
        }

        /// <summary>
        /// Best-before counterpart of InitDate1, without trimming the unit list.
        /// </summary>
        private void InitDate3()
        {
            Control c1 = FindCtrByColumnName("BestBeforeDateUnit_");
            Control c2 = FindCtrByColumnName("BestBeforeDate");
            if (c1 == null || c2 == null)
            {
                return;
            }
            mcbeBestBeforeDateType = c1 as MyComboBoxEditEntity;
            mtbBestBeforeDateValue = c2 as MyTextBox;
            if (mcbeBestBeforeDateType == null || mtbBestBeforeDateValue == null)
            {
                return;
            }
            dataFieldsBestBeforeDate = c2.Tag as DataFields;
            mtbBestBeforeDateValue.Init(dataFieldsBestBeforeDate.ValidationInfo);
            mcbeBestBeforeDateType.SelectedIndexChanged += mcbeType2_SelectedIndexChanged;
            mcbeType2_SelectedIndexChanged(null, null);

            CheckBox cb1 = ctlMultiEditChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMultiEditChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += cbbbdu_CheckedChanged;
            }
            if (cb2 != null)
            {
                cb2.CheckedChanged += cbbbd_CheckedChanged;
            }
        }

        /// <summary>
        /// Customer-defined date A counterpart of InitDate1, without trimming the unit list.
        /// </summary>
        private void InitDate4()
        {
            Control c1 = FindCtrByColumnName("CustomerDefineDateUnitA_");
            Control c2 = FindCtrByColumnName("CustomerDefineDateA");
            if (c1 == null || c2 == null)
            {
                return;
            }
            mcbeCustomerDefineDateAType = c1 as MyComboBoxEditEntity;
            mtbCustomerDefineDateAValue = c2 as MyTextBox;
            if (mcbeCustomerDefineDateAType == null || mtbCustomerDefineDateAValue == null)
            {
                return;
            }
            dataFieldsCustomerDefineDateA = c2.Tag as DataFields;
            mtbCustomerDefineDateAValue.Init(dataFieldsCustomerDefineDateA.ValidationInfo);
            mcbeCustomerDefineDateAType.SelectedIndexChanged += mcbeType3_SelectedIndexChanged;
            mcbeType3_SelectedIndexChanged(null, null);

            CheckBox cb1 = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            CheckBox cb2 = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += cbCusDateAUnit_CheckedChanged;
            }
            if (cb2 != null)
            {
                cb2.CheckedChanged += cbCusDateA_CheckedChanged;
            }
        }

        /// <summary>
        /// Customer-defined date B counterpart of InitDate1, without trimming the unit list.
        /// </summary>
        private void InitDate5()
        {
            Control c1 = FindCtrByColumnName("CustomerDefineDateUnitB_");
            Control c2 = FindCtrByColumnName("CustomerDefineDateB");
            if (c1 == null || c2 == null)
            {
                return;
            }
            mcbeCustomerDefineDateBType = c1 as MyComboBoxEditEntity;
            mtbCustomerDefineDateBValue = c2 as MyTextBox;
            if (mcbeCustomerDefineDateBType == null || mtbCustomerDefineDateBValue == null)
            {
                return;
            }
            dataFieldsCustomerDefineDateB = c2.Tag as DataFields;
            mtbCustomerDefineDateBValue.Init(dataFieldsCustomerDefineDateB.ValidationInfo);
            mcbeCustomerDefineDateBType.SelectedIndexChanged += mcbeType4_SelectedIndexChanged;
            mcbeType4_SelectedIndexChanged(null, null);

            CheckBox cb1 = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            CheckBox cb2 = ctlMultiEditChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += cbCusDateBUnit_CheckedChanged;
            }
            if (cb2 != null)
            {
                cb2.CheckedChanged += cbCusDateB_CheckedChanged;
            }
        }

        /// <summary>
        /// Switches the customer-defined date B cell by unit: date and time put a MyDateEdit where
        /// the text box was, and any other unit puts the text box back. The editor is created once
        /// and reused across switches. Each swap keeps the cell, reading the column and row from
        /// the outgoing control and adding the incoming one there.
        /// </summary>
        private void mcbeType4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeCustomerDefineDateBType.GetCurrent() == "date")
            {
                if (mdeCustomerDefineDateB == null)
                {
                    mdeCustomerDefineDateB = new MyDateEdit();
                }
                // Buttons are cleared before the Combo button is added so repeated switches to
                // date do not stack buttons on the reused editor.
                mdeCustomerDefineDateB.Properties.Buttons.Clear();
                mdeCustomerDefineDateB.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                // The format is read from IniSetting.DateFormat on every switch, so a changed
                // setting applies the next time the unit becomes date.
                string date = IniSetting.DateFormat;

                mdeCustomerDefineDateB.Init(date);
                mdeCustomerDefineDateB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdeCustomerDefineDateB.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                // Name and Tag come from the value box's DataFields, so the editor carries the
                // same field metadata as the text box it replaces.
                mdeCustomerDefineDateB.Name = dataFieldsCustomerDefineDateB.FieldName;
                mdeCustomerDefineDateB.Tag = dataFieldsCustomerDefineDateB;
                // Convert.ToDateTime serves only as a test: text it accepts is copied as typed,
                // and text it rejects, including empty text, leaves the editor's current text in
                // place because the catch is empty.
                try
                {
                    Convert.ToDateTime(mtbCustomerDefineDateBValue.Text);
                    mdeCustomerDefineDateB.Text = mtbCustomerDefineDateBValue.Text;
                }
                catch { }

                // The text box is emptied so its old value does not reappear when a later non-date
                // unit brings it back.
                mtbCustomerDefineDateBValue.Text = "";
                // After an earlier swap the text box is no longer in the panel and its Parent is
                // null, so a switch from time to date skips this block and the reused editor stays
                // in the cell with the new format. Example: time to date finds the text box empty,
                // the conversion throws, and the editor's text is not replaced.
                TableLayoutPanel tp = mtbCustomerDefineDateBValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    // Suspending layout around the remove and add makes the panel lay out once
                    // rather than after each change.
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbCustomerDefineDateBValue);
                    int row = tp.GetRow(mtbCustomerDefineDateBValue);
                    tp.Controls.Remove(mtbCustomerDefineDateBValue);
                    tp.Controls.Add(mdeCustomerDefineDateB, column, row);
                    tp.ResumeLayout();
                }
            }
            else if (mcbeCustomerDefineDateBType.GetCurrent() == "time")
            {
                // Time mode uses the fixed "HH:mm:ss" format and, unlike date mode, adds no
                // drop-down button after clearing them.
                string time = "HH:mm:ss";

                if (mdeCustomerDefineDateB == null)
                {
                    mdeCustomerDefineDateB = new MyDateEdit();
                }
                mdeCustomerDefineDateB.Properties.Buttons.Clear();
                mdeCustomerDefineDateB.Init(time);
                mdeCustomerDefineDateB.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdeCustomerDefineDateB.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdeCustomerDefineDateB.Name = dataFieldsCustomerDefineDateB.FieldName;
                mdeCustomerDefineDateB.Tag = dataFieldsCustomerDefineDateB;
                // Unlike date mode, time mode always sets the text: a convertible value is copied
                // and empty or unconvertible text becomes "00:00:00". Example: "12:30" converts
                // and is copied, while "abc" throws and yields "00:00:00".
                if (!string.IsNullOrEmpty(mtbCustomerDefineDateBValue.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbCustomerDefineDateBValue.Text);
                        mdeCustomerDefineDateB.Text = mtbCustomerDefineDateBValue.Text;
                    }
                    catch
                    {
                        mdeCustomerDefineDateB.Text = "00:00:00";
                    }
                }
                else
                {
                    mdeCustomerDefineDateB.Text = "00:00:00";
                }
                mtbCustomerDefineDateBValue.Text = "";
                TableLayoutPanel tp = mtbCustomerDefineDateBValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbCustomerDefineDateBValue);
                    int row = tp.GetRow(mtbCustomerDefineDateBValue);
                    tp.Controls.Remove(mtbCustomerDefineDateBValue);
                    tp.Controls.Add(mdeCustomerDefineDateB, column, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                // Any other unit moves the text box back into the editor's cell when the editor
                // exists and sits in a TableLayoutPanel. The editor object is kept for the next
                // date or time switch.
                if (mdeCustomerDefineDateB != null)
                {
                    TableLayoutPanel tp = mdeCustomerDefineDateB.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        int column = tp.GetColumn(mdeCustomerDefineDateB);
                        int row = tp.GetRow(mdeCustomerDefineDateB);
                        tp.Controls.Remove(mdeCustomerDefineDateB);
                        tp.Controls.Add(mtbCustomerDefineDateBValue, column, row);
                        tp.ResumeLayout();
                    }
                    // The returning text box takes the editor's Enabled state, so a field disabled
                    // through its check box stays disabled after the swap back.
                    mtbCustomerDefineDateBValue.Enabled = mdeCustomerDefineDateB.Enabled;
                }
                // The text box is emptied on every non-date switch, including the first one at
                // load when no editor was ever created.
                mtbCustomerDefineDateBValue.Text = "";
            }
        }

        /// <summary>
        /// Customer-defined date A counterpart of mcbeType4_SelectedIndexChanged; the three
        /// branches act identically on the A fields.
        /// </summary>
        private void mcbeType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeCustomerDefineDateAType.GetCurrent() == "date")
            {
                if (mdeCustomerDefineDateA == null)
                {
                    mdeCustomerDefineDateA = new MyDateEdit();
                }
                mdeCustomerDefineDateA.Properties.Buttons.Clear();
                mdeCustomerDefineDateA.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                string date = IniSetting.DateFormat;

                mdeCustomerDefineDateA.Init(date);
                mdeCustomerDefineDateA.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdeCustomerDefineDateA.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdeCustomerDefineDateA.Name = dataFieldsCustomerDefineDateA.FieldName;
                mdeCustomerDefineDateA.Tag = dataFieldsCustomerDefineDateA;
                // Only text that Convert.ToDateTime accepts is carried into the editor; otherwise
                // its earlier text stays.
                try
                {
                    Convert.ToDateTime(mtbCustomerDefineDateAValue.Text);
                    mdeCustomerDefineDateA.Text = mtbCustomerDefineDateAValue.Text;
                }
                catch { }

                mtbCustomerDefineDateAValue.Text = "";
                TableLayoutPanel tp = mtbCustomerDefineDateAValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbCustomerDefineDateAValue);
                    int row = tp.GetRow(mtbCustomerDefineDateAValue);
                    tp.Controls.Remove(mtbCustomerDefineDateAValue);
                    tp.Controls.Add(mdeCustomerDefineDateA, column, row);
                    tp.ResumeLayout();
                }
            }
            else if (mcbeCustomerDefineDateAType.GetCurrent() == "time")
            {
                string time = "HH:mm:ss";

                if (mdeCustomerDefineDateA == null)
                {
                    mdeCustomerDefineDateA = new MyDateEdit();
                }
                mdeCustomerDefineDateA.Properties.Buttons.Clear();
                mdeCustomerDefineDateA.Init(time);
                mdeCustomerDefineDateA.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdeCustomerDefineDateA.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdeCustomerDefineDateA.Name = dataFieldsCustomerDefineDateA.FieldName;
                mdeCustomerDefineDateA.Tag = dataFieldsCustomerDefineDateA;
                // An empty value goes straight to "00:00:00"; only non-empty text is tried for
                // conversion.
                if (!string.IsNullOrEmpty(mtbCustomerDefineDateAValue.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbCustomerDefineDateAValue.Text);
                        mdeCustomerDefineDateA.Text = mtbCustomerDefineDateAValue.Text;
                    }
                    catch
                    {
                        mdeCustomerDefineDateA.Text = "00:00:00";
                    }
                }
                else
                {
                    mdeCustomerDefineDateA.Text = "00:00:00";
                }
                mtbCustomerDefineDateAValue.Text = "";
                TableLayoutPanel tp = mtbCustomerDefineDateAValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbCustomerDefineDateAValue);
                    int row = tp.GetRow(mtbCustomerDefineDateAValue);
                    tp.Controls.Remove(mtbCustomerDefineDateAValue);
                    tp.Controls.Add(mdeCustomerDefineDateA, column, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                // With no editor ever created, nothing is moved and only the text is cleared.
                if (mdeCustomerDefineDateA != null)
                {
                    TableLayoutPanel tp = mdeCustomerDefineDateA.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        int column = tp.GetColumn(mdeCustomerDefineDateA);
                        int row = tp.GetRow(mdeCustomerDefineDateA);
                        tp.Controls.Remove(mdeCustomerDefineDateA);
                        tp.Controls.Add(mtbCustomerDefineDateAValue, column, row);
                        tp.ResumeLayout();
                    }
                    mtbCustomerDefineDateAValue.Enabled = mdeCustomerDefineDateA.Enabled;
                }
                mtbCustomerDefineDateAValue.Text = "";
            }
        }

        /// <summary>
        /// Best-before counterpart of mcbeType4_SelectedIndexChanged, also run once by InitDate3
        /// and again whenever the check box handlers reset the unit.
        /// </summary>
        private void mcbeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeBestBeforeDateType.GetCurrent() == "date")
            {
                if (mdeBestBeforeDate == null)
                {
                    mdeBestBeforeDate = new MyDateEdit();
                }
                mdeBestBeforeDate.Properties.Buttons.Clear();
                mdeBestBeforeDate.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                string date = IniSetting.DateFormat;

                mdeBestBeforeDate.Init(date);
                mdeBestBeforeDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdeBestBeforeDate.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdeBestBeforeDate.Name = dataFieldsBestBeforeDate.FieldName;
                mdeBestBeforeDate.Tag = dataFieldsBestBeforeDate;
                try
                {
                    Convert.ToDateTime(mtbBestBeforeDateValue.Text);
                    mdeBestBeforeDate.Text = mtbBestBeforeDateValue.Text;
                }
                catch { }
                mtbBestBeforeDateValue.Text = "";
                // When the text box is not inside a TableLayoutPanel no swap happens, though the
                // editor is still configured and the text box emptied.
                TableLayoutPanel tp = mtbBestBeforeDateValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbBestBeforeDateValue);
                    int row = tp.GetRow(mtbBestBeforeDateValue);
                    tp.Controls.Remove(mtbBestBeforeDateValue);
                    tp.Controls.Add(mdeBestBeforeDate, column, row);
                    tp.ResumeLayout();
                }
            }
            else if (mcbeBestBeforeDateType.GetCurrent() == "time")
            {
                string time = "HH:mm:ss";

                if (mdeBestBeforeDate == null)
                {
                    mdeBestBeforeDate = new MyDateEdit();
                }
                mdeBestBeforeDate.Properties.Buttons.Clear();
                mdeBestBeforeDate.Init(time);
                mdeBestBeforeDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdeBestBeforeDate.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdeBestBeforeDate.Name = dataFieldsBestBeforeDate.FieldName;
                mdeBestBeforeDate.Tag = dataFieldsBestBeforeDate;
                // A non-empty value that does not convert falls to "00:00:00" through the catch,
                // the same default as an empty value.
                if (!string.IsNullOrEmpty(mtbBestBeforeDateValue.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbBestBeforeDateValue.Text);
                        mdeBestBeforeDate.Text = mtbBestBeforeDateValue.Text;
                    }
                    catch
                    {
                        mdeBestBeforeDate.Text = "00:00:00";
                    }
                }
                else
                {
                    mdeBestBeforeDate.Text = "00:00:00";
                }
                mtbBestBeforeDateValue.Text = "";
                TableLayoutPanel tp = mtbBestBeforeDateValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbBestBeforeDateValue);
                    int row = tp.GetRow(mtbBestBeforeDateValue);
                    tp.Controls.Remove(mtbBestBeforeDateValue);
                    tp.Controls.Add(mdeBestBeforeDate, column, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                if (mdeBestBeforeDate != null)
                {
                    TableLayoutPanel tp = mdeBestBeforeDate.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        int column = tp.GetColumn(mdeBestBeforeDate);
                        int row = tp.GetRow(mdeBestBeforeDate);
                        tp.Controls.Remove(mdeBestBeforeDate);
                        tp.Controls.Add(mtbBestBeforeDateValue, column, row);
                        tp.ResumeLayout();
                    }
                    // The Enabled state is copied even when the editor was not in a panel and no
                    // swap took place.
                    mtbBestBeforeDateValue.Enabled = mdeBestBeforeDate.Enabled;
                }
                mtbBestBeforeDateValue.Text = "";
            }
        }

        /// <summary>
        /// Sell-by counterpart of mcbeType4_SelectedIndexChanged; reading the date format before
        /// creating the editor changes nothing in the result.
        /// </summary>
        private void mcbeType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeSellByDateType.GetCurrent() == "date")
            {
                string date = IniSetting.DateFormat;
                if (mdeSellByDate == null)
                {
                    mdeSellByDate = new MyDateEdit();
                }
                mdeSellByDate.Properties.Buttons.Clear();
                mdeSellByDate.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));

                mdeSellByDate.Init(date);
                mdeSellByDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdeSellByDate.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdeSellByDate.Name = dataFieldsSellByDate.FieldName;
                mdeSellByDate.Tag = dataFieldsSellByDate;
                try
                {
                    Convert.ToDateTime(mtbSellByDateValue.Text);
                    mdeSellByDate.Text = mtbSellByDateValue.Text;
                }
                catch { }
                // Emptying the text box happens after its value has been tried for conversion, so
                // the copy into the editor sees the original text.
                mtbSellByDateValue.Text = "";
                TableLayoutPanel tp = mtbSellByDateValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbSellByDateValue);
                    int row = tp.GetRow(mtbSellByDateValue);
                    tp.Controls.Remove(mtbSellByDateValue);
                    tp.Controls.Add(mdeSellByDate, column, row);
                    tp.ResumeLayout();
                }
            }
            else if (mcbeSellByDateType.GetCurrent() == "time")
            {
                string time = "HH:mm:ss";

                if (mdeSellByDate == null)
                {
                    mdeSellByDate = new MyDateEdit();
                }
                mdeSellByDate.Properties.Buttons.Clear();
                mdeSellByDate.Init(time);
                mdeSellByDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdeSellByDate.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdeSellByDate.Name = dataFieldsSellByDate.FieldName;
                mdeSellByDate.Tag = dataFieldsSellByDate;
                if (!string.IsNullOrEmpty(mtbSellByDateValue.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbSellByDateValue.Text);
                        mdeSellByDate.Text = mtbSellByDateValue.Text;
                    }
                    catch
                    {
                        mdeSellByDate.Text = "00:00:00";
                    }
                }
                else
                {
                    mdeSellByDate.Text = "00:00:00";
                }
                mtbSellByDateValue.Text = "";
                TableLayoutPanel tp = mtbSellByDateValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbSellByDateValue);
                    int row = tp.GetRow(mtbSellByDateValue);
                    tp.Controls.Remove(mtbSellByDateValue);
                    tp.Controls.Add(mdeSellByDate, column, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                // Moving the text box back restores the cell to the state InitDate2 found at load.
                if (mdeSellByDate != null)
                {
                    TableLayoutPanel tp = mdeSellByDate.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        int column = tp.GetColumn(mdeSellByDate);
                        int row = tp.GetRow(mdeSellByDate);
                        tp.Controls.Remove(mdeSellByDate);
                        tp.Controls.Add(mtbSellByDateValue, column, row);
                        tp.ResumeLayout();
                    }
                    mtbSellByDateValue.Enabled = mdeSellByDate.Enabled;
                }
                mtbSellByDateValue.Text = "";
            }
        }

        /// <summary>
        /// Packed-date counterpart of mcbeType4_SelectedIndexChanged. Its date and time branches
        /// match by text, so each can run only if that item is still in the list after InitDate1
        /// removed two entries.
        /// </summary>
        private void mcbeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbePackedDateType.GetCurrent() == "date")
            {
                string date = IniSetting.DateFormat;
                if (mdePackedDate == null)
                {
                    mdePackedDate = new MyDateEdit();
                }
                mdePackedDate.Properties.Buttons.Clear();
                mdePackedDate.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));

                mdePackedDate.Init(date);
                mdePackedDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdePackedDate.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdePackedDate.Name = dataFieldsPackedDate.FieldName;
                mdePackedDate.Tag = dataFieldsPackedDate;
                try
                {
                    Convert.ToDateTime(mtbPackedDateValue.Text);
                    mdePackedDate.Text = mtbPackedDateValue.Text;
                }
                catch { }
                // The text box is cleared only after its text has been offered to the editor.
                mtbPackedDateValue.Text = "";
                TableLayoutPanel tp = mtbPackedDateValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbPackedDateValue);
                    int row = tp.GetRow(mtbPackedDateValue);
                    tp.Controls.Remove(mtbPackedDateValue);
                    tp.Controls.Add(mdePackedDate, column, row);
                    tp.ResumeLayout();
                }
            }
            else if (mcbePackedDateType.GetCurrent() == "time")
            {
                string time = "HH:mm:ss";

                if (mdePackedDate == null)
                {
                    mdePackedDate = new MyDateEdit();
                }
                mdePackedDate.Properties.Buttons.Clear();
                mdePackedDate.Init(time);
                mdePackedDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mdePackedDate.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                mdePackedDate.Name = dataFieldsPackedDate.FieldName;
                mdePackedDate.Tag = dataFieldsPackedDate;
                if (!string.IsNullOrEmpty(mtbPackedDateValue.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbPackedDateValue.Text);
                        mdePackedDate.Text = mtbPackedDateValue.Text;
                    }
                    catch
                    {
                        mdePackedDate.Text = "00:00:00";
                    }
                }
                else
                {
                    mdePackedDate.Text = "00:00:00";
                }
                mtbPackedDateValue.Text = "";
                TableLayoutPanel tp = mtbPackedDateValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    int column = tp.GetColumn(mtbPackedDateValue);
                    int row = tp.GetRow(mtbPackedDateValue);
                    tp.Controls.Remove(mtbPackedDateValue);
                    tp.Controls.Add(mdePackedDate, column, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                if (mdePackedDate != null)
                {
                    TableLayoutPanel tp = mdePackedDate.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        int column = tp.GetColumn(mdePackedDate);
                        int row = tp.GetRow(mdePackedDate);
                        tp.Controls.Remove(mdePackedDate);
                        tp.Controls.Add(mtbPackedDateValue, column, row);
                        tp.ResumeLayout();
                    }
                    // The text box takes the editor's Enabled state so the check box state
                    // survives the swap back.
                    mtbPackedDateValue.Enabled = mdePackedDate.Enabled;
                }
                mtbPackedDateValue.Text = "";
            }
        }

        /// <summary>
        /// Attaches one handler to each promotion A check box that is found and skips the missing
        /// ones. Each handler reads all four check boxes and all four controls without null checks,
        /// so the coupling works only when the full set exists.
        /// </summary>
        private void InitPromotionDate1()
        {
            CheckBox cb1 = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cb2 = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            CheckBox cb3 = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cb4 = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += cbd_CheckedChanged;
            }
            if (cb2 != null)
            {
                cb2.CheckedChanged += ced_CheckedChanged;
            }
            if (cb3 != null)
            {
                cb3.CheckedChanged += cbbtime_CheckedChanged;
            }
            if (cb4 != null)
            {
                cb4.CheckedChanged += cbetime_CheckedChanged;
            }
        }
        /// <summary>
        /// Treats the promotion period as one unit. Checking the start date box checks the other
        /// three and enables all four controls; unchecking unchecks them, disables all four and
        /// empties their text. Each Checked assignment that changes a value raises that box's own
        /// handler, which assigns the same state again, and unchanged assignments raise nothing, so
        /// the cascade stops once every box has flipped.
        /// </summary>
        private void cbd_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbPD = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbED = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            CheckBox cbPT = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbET = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            Control mdePD = FindCtrByColumnName("PromotionStartDateA");
            Control mdeED = FindCtrByColumnName("PromotionEndDateA");
            Control mdePT = FindCtrByColumnName("PromotionStartTimeA");
            Control mdeET = FindCtrByColumnName("PromotionEndTimeA");

            if (cbPD.Checked)
            {
                // Example of the cascade: this line flips the end date box, whose handler sets the
                // start date to true with no change and flips the start time box, whose handler
                // flips the end time box; those handlers see every other box already set.
                cbED.Checked = true;
                cbPT.Checked = true;
                cbET.Checked = true;
                mdePD.Enabled = true;
                mdeED.Enabled = true;
                mdePT.Enabled = true;
                mdeET.Enabled = true;
            }
            else
            {
                cbED.Checked = false;
                cbPT.Checked = false;
                cbET.Checked = false;
                mdePD.Enabled = false;
                mdeED.Enabled = false;
                mdePT.Enabled = false;
                mdeET.Enabled = false;
                // Text is emptied only when unchecking, so Checking then finds both date texts
                // equal and both times empty, and the period passes validation.
                mdePD.Text = "";
                mdeED.Text = "";
                mdePT.Text = "";
                mdeET.Text = "";
            }
        }

        /// <summary>
        /// End date counterpart of cbd_CheckedChanged: its box drives the other three and all four
        /// controls in the same way.
        /// </summary>
        private void ced_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbPD = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbED = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            CheckBox cbPT = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbET = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            Control mdePD = FindCtrByColumnName("PromotionStartDateA");
            Control mdeED = FindCtrByColumnName("PromotionEndDateA");
            Control mdePT = FindCtrByColumnName("PromotionStartTimeA");
            Control mdeET = FindCtrByColumnName("PromotionEndTimeA");

            if (cbED.Checked)
            {
                cbPD.Checked = true;
                cbPT.Checked = true;
                cbET.Checked = true;
                mdePD.Enabled = true;
                mdeED.Enabled = true;
                mdePT.Enabled = true;
                mdeET.Enabled = true;
            }
            else
            {
                cbPD.Checked = false;
                cbPT.Checked = false;
                cbET.Checked = false;
                mdePD.Enabled = false;
                mdeED.Enabled = false;
                mdePT.Enabled = false;
                mdeET.Enabled = false;
                mdePD.Text = "";
                mdeED.Text = "";
                mdePT.Text = "";
                mdeET.Text = "";
            }
        }

        /// <summary>
        /// Start time counterpart of cbd_CheckedChanged: its box drives the other three and all
        /// four controls in the same way.
        /// </summary>
        private void cbbtime_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbPD = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbED = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            CheckBox cbPT = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbET = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            Control mdePD = FindCtrByColumnName("PromotionStartDateA");
            Control mdeED = FindCtrByColumnName("PromotionEndDateA");
            Control mdePT = FindCtrByColumnName("PromotionStartTimeA");
            Control mdeET = FindCtrByColumnName("PromotionEndTimeA");

            if (cbPT.Checked)
            {
                cbPD.Checked = true;
                cbED.Checked = true;
                cbET.Checked = true;
                mdePD.Enabled = true;
                mdeED.Enabled = true;
                mdePT.Enabled = true;
                mdeET.Enabled = true;
            }
            else
            {
                cbPD.Checked = false;
                cbED.Checked = false;
                cbET.Checked = false;
                mdePD.Enabled = false;
                mdeED.Enabled = false;
                mdePT.Enabled = false;
                mdeET.Enabled = false;
                mdePD.Text = "";
                mdeED.Text = "";
                mdePT.Text = "";
                mdeET.Text = "";
            }
        }

        /// <summary>
        /// End time counterpart of cbd_CheckedChanged: its box drives the other three and all four
        /// controls in the same way.
        /// </summary>
        private void cbetime_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbPD = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbED = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            CheckBox cbPT = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbET = ctlMultiEditChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            Control mdePD = FindCtrByColumnName("PromotionStartDateA");
            Control mdeED = FindCtrByColumnName("PromotionEndDateA");
            Control mdePT = FindCtrByColumnName("PromotionStartTimeA");
            Control mdeET = FindCtrByColumnName("PromotionEndTimeA");

            if (cbET.Checked)
            {
                cbPD.Checked = true;
                cbED.Checked = true;
                cbPT.Checked = true;
                mdePD.Enabled = true;
                mdeED.Enabled = true;
                mdePT.Enabled = true;
                mdeET.Enabled = true;
            }
            else
            {
                cbPD.Checked = false;
                cbED.Checked = false;
                cbPT.Checked = false;
                mdePD.Enabled = false;
                mdeED.Enabled = false;
                mdePT.Enabled = false;
                mdeET.Enabled = false;
                mdePD.Text = "";
                mdeED.Text = "";
                mdePT.Text = "";
                mdeET.Text = "";
            }
        }

        /// <summary>
        /// Sets the control for the check box's column to enabled only when the box is both enabled
        /// and checked; a null box is ignored. The box's Name must equal a column name with a
        /// control behind it. Example: a checked but disabled box gives Enabled false.
        /// </summary>
        private void EnabledCtl(CheckBox cb)
        {
            if (cb == null)
            {
                return;
            }
            Control ctr = FindCtrByColumnName(cb.Name);
            ctr.Enabled = cb.Enabled && cb.Checked;
        }


    }
}
