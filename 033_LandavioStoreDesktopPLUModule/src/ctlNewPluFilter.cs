/*
 * Wires the new-PLU filter panel's column checkboxes and editors together once the control loads.
 * The Load handler runs five date-group initialisers, six price-group initialisers and one
 * promotion initialiser. Each looks up controls by column name, caches them in fields and
 * subscribes change handlers. Date groups swap a plain text box for a date or time editor in the
 * same table cell when their unit combo changes. Price groups make three inputs read-only unless
 * the unit is "PCS", and master checkboxes enable, disable or toggle related checkboxes. Checking
 * and SelfChecing validate the promotion A range and the order of the category checkboxes.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors.Repository;

namespace Landavio.Store.Desktop.PLUModule
{
    /// <summary>
    /// Filter panel built on ctlFilter whose only state is the cached controls in the fields below;
    /// the Init methods fill those fields on Load and the handlers they subscribe read them. Column
    /// names such as "PackedDateUnit_" or "UnitPriceB" are the keys used to reach both a column's
    /// checkbox, through FindCheckBoxByColumnName, and its value editor, through GetCtlByName or
    /// FindCtrByColumnName.
    /// </summary>
    public class ctlNewPluFilter : ctlFilter
    {
        /// <summary>
        /// The constructor only subscribes to Load. Every lookup by column name is deferred to
        /// ctlNewPlu_Load, so it runs against the populated child filter rather than during
        /// construction.
        /// </summary>
        public ctlNewPluFilter()
        {
            Load += ctlNewPlu_Load;
        }

        /// <summary>
        /// Runs every initialiser once per Load. Date groups come before price and promotion
        /// groups. The child filter's master checkbox event is attached only after all of them, so
        /// the enabled and checked states they set at start-up are in place before user toggles are
        /// routed through ctlFilterChild1_CheckBoxCheckedChanged.
        /// </summary>
        private void ctlNewPlu_Load(object sender, EventArgs e)
        {
            // Five date groups, each pairing a unit combo with a value box: packed, sell-by,
            // best-before, and the two customer-defined dates A and B. Each initialiser returns
            // quietly if its unit combo or value box is missing or of another type.
            InitDate1();
            InitDate2();
            InitDate3();
            InitDate4();
            InitDate5();
            // Six price groups, A to F, each tying a price unit combo to a description box, a
            // count box and a quantity-pricing check edit.
            InitPrice1();
            InitPrice2();
            InitPrice3();
            InitPrice4();
            InitPrice5();
            InitPrice6();
            // Links the eight promotion A checkboxes so that toggling any one of them toggles all
            // of them.
            InitPromotionDate1();
            // The child filter raises this with the checkbox that changed, and the handler
            // dispatches on that checkbox's Name.
            ctlFilterChild1.CheckBoxCheckedChanged += ctlFilterChild1_CheckBoxCheckedChanged;
        }

        /// <summary>
        /// Validates the promotion A range and returns false after showing a tooltip on the
        /// offending control. When the start and end date texts are equal, only the two times are
        /// checked; otherwise only the two dates are. A pair with one side filled and the other
        /// empty fails, and so does a start strictly later than its end. If any of the four
        /// controls is not found, the whole check is skipped and true is returned.
        /// </summary>
        public override bool Checking()
        {
            Control tctr=null;
            //检查活动开始时间和结束时间
            Control tcpdab = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            // FindCtrByColumnName returns the value editor of a column rather than its checkbox,
            // so the Text read below is what the user entered for that column.
            Control tcpdae = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            Control tcptab = ctlFilterChild1.FindCtrByColumnName("PromotionStartTimeA");
            Control tcptae = ctlFilterChild1.FindCtrByColumnName("PromotionEndTimeA");
            // All four editors must exist. A filter built without any one of these columns passes
            // without any range check.
            if (tcpdab != null && tcpdae != null && tcptab != null && tcptae != null)
            {
                // This is a plain string comparison of the two date texts, so two empty dates also
                // count as the same day and lead into the time checks. Two different spellings of
                // the same day go to the else branch instead, where they parse as equal and pass
                // without their times being compared.
                if(tcpdab.Text==tcpdae.Text)
                {
                    // Start time empty but end time filled: the tip goes on the start time box and
                    // the range is rejected.
                    if ((string.IsNullOrEmpty(tcptab.Text) && !(string.IsNullOrEmpty(tcptae.Text))))
                    {
                        if (tctr == null)
                        {
                            tctr = tcptab;
                        }
                        ErrorNote.ShowTip(tcptab, LanguageTranslate.GetText("message_error_promotion_begin_time_end_time_empty"));
                        return false;
                    }
                    // Mirror case: end time empty while start time is filled, reported on the end
                    // time box with the same message.
                    if ((string.IsNullOrEmpty(tcptae.Text) && !(string.IsNullOrEmpty(tcptab.Text))))
                    {
                        if (tctr == null)
                        {
                            tctr = tcptae;
                        }
                        ErrorNote.ShowTip(tcptae, LanguageTranslate.GetText("message_error_promotion_begin_time_end_time_empty"));
                        return false;
                    }
                    // Both times are filled, so they are parsed and compared. For example, a start
                    // of 14:00:00 and an end of 09:30:00 fails with the start-end message on the
                    // end time box. Equal times pass, because only a strictly later start is
                    // rejected.
                    if ((!string.IsNullOrEmpty(tcptab.Text)) && (!string.IsNullOrEmpty(tcptae.Text)))
                    {
                        // DateTime.Parse uses the current culture and throws FormatException for
                        // text it cannot read as a date or time. That exception propagates to
                        // whoever called Checking.
                        DateTime tdtsd = DateTime.Parse(tcptab.Text);
                        DateTime tdted = DateTime.Parse(tcptae.Text);
                        if (tdtsd > tdted)
                        {
                            if (tctr == null)
                            {
                                tctr = tcptae;
                            }
                            ErrorNote.ShowTip(tcptae, LanguageTranslate.GetText("message_error_report_date_time_start_end_time"));
                            return false;
                        }
                    }
                }
                else
                {
                    // The date texts differ. First, a range with only the end date given is
                    // rejected, with the tip on the start date control.
                    if ((string.IsNullOrEmpty(tcpdab.Text) && (!string.IsNullOrEmpty(tcpdae.Text))))
                    {
                        if (tctr == null)
                        {
                            tctr = tcpdab;
                        }
                        ErrorNote.ShowTip(tcpdab, LanguageTranslate.GetText("message_error_promotion_begin_date_end_date_empty"));
                        return false;
                    }
                    // Only the start date given: the tip goes on the end date control with the
                    // same empty-date message.
                    if ((string.IsNullOrEmpty(tcpdae.Text) && !(string.IsNullOrEmpty(tcpdab.Text))))
                    {
                        if (tctr == null)
                        {
                            tctr = tcpdae;
                        }
                        ErrorNote.ShowTip(tcpdae, LanguageTranslate.GetText("message_error_promotion_begin_date_end_date_empty"));
                        return false;
                    }
                    // Both dates are given. A start that parses later than the end fails on the
                    // end date control; an equal or earlier start passes. Times are not examined
                    // in this branch, so a start time after the end time is accepted when the
                    // dates differ.
                    if ((!string.IsNullOrEmpty(tcpdab.Text)) && (!string.IsNullOrEmpty(tcpdae.Text)))
                    {
                        DateTime tdtsd = DateTime.Parse(tcpdab.Text);
                        DateTime tdted = DateTime.Parse(tcpdae.Text);
                        if (tdtsd > tdted)
                        {
                            if (tctr == null)
                            {
                                tctr = tcpdae;
                            }
                            ErrorNote.ShowTip(tcpdae, LanguageTranslate.GetText("message_error_promotion_date_time_greater_end_time"));
                            return false;
                        }
                    }
                }
            }

            // Reached either when one of the four editors is missing or when every rule that
            // applies to the entered values holds.
            return true;
        }
        /// <summary>
        /// Requires the checked category checkboxes A to E to form an unbroken run from A: any
        /// checked letter needs every earlier letter checked. Returns false with errText holding
        /// the translated order message, or true with errText empty. For example, A and B checked
        /// with C, D and E clear passes. A and C checked with B clear fails at the B test. No
        /// categories checked at all also passes.
        /// </summary>
        public override bool SelfChecing(out string errText)
        {
            // errText is filled before the tests, so every false return below carries the message
            // without setting it again. Both success paths overwrite it with an empty string.
            errText = LanguageTranslate.GetText("message_error_plu_category_outta_order");//顺序错误
            CheckBox ca = ctlFilterChild1.FindCheckBoxByColumnName("CategoryNoA") as CheckBox;
            CheckBox cb = ctlFilterChild1.FindCheckBoxByColumnName("CategoryNoB") as CheckBox;
            CheckBox cc = ctlFilterChild1.FindCheckBoxByColumnName("CategoryNoC") as CheckBox;
            CheckBox cd = ctlFilterChild1.FindCheckBoxByColumnName("CategoryNoD") as CheckBox;
            CheckBox ce = ctlFilterChild1.FindCheckBoxByColumnName("CategoryNoE") as CheckBox;
            // A single missing category checkbox switches the rule off entirely, rather than
            // checking only the ones that exist.
            if (ca == null || cb == null || cc == null || cd == null || ce == null)
            {
                errText = "";
                return true;
            }
            // Each step reads: if this letter is unchecked, no later letter may be checked. With A
            // clear, any of B to E being checked fails at once.
            if (!ca.Checked)
            {
                if (cb.Checked || cc.Checked || cd.Checked || ce.Checked)
                {
                    return false;
                }
            }
            // B clear forbids C, D and E. A has already been handled, so a state with A clear and
            // B checked never reaches here.
            if (!cb.Checked)
            {
                if (cc.Checked || cd.Checked || ce.Checked)
                {
                    return false;
                }
            }
            // C clear forbids D and E.
            if (!cc.Checked)
            {
                if (cd.Checked || ce.Checked)
                {
                    return false;
                }
            }
            // D clear forbids E. E has no later letter, so it needs no test of its own.
            if (!cd.Checked)
            {
                if (ce.Checked)
                {
                    return false;
                }
            }
            // All four tests passed: the checked categories are A, A–B, A–C, A–D, A–E, or none.
            errText = "";
            return true;
        }

        /// <summary>
        /// Keeps dependent checkboxes in line with a master checkbox, dispatching on the master's
        /// Name. Unchecking a master both clears and disables each dependent. Checking it only
        /// re-enables them and leaves them unchecked for the user to pick. Dependents the child
        /// filter does not have are skipped, and names not listed here are ignored.
        /// </summary>
        private void ctlFilterChild1_CheckBoxCheckedChanged(CheckBox cbox)
        {
            // The event may arrive without a checkbox; then there is nothing to update.
            if (cbox == null)
            {
                return;
            }
            // The print-packed-date master governs the packed date's unit, value and format
            // checkboxes.
            if (cbox.Name == "IsPrintPackedDate")
            {
                // Checked is cleared before Enabled is turned off, so dependents disabled here are
                // left unchecked. The unit and value checkboxes also carry the pairing handlers
                // from InitDate1, which run as their values change here.
                if (!cbox.Checked)
                {
                    var cbtpdu = ctlFilterChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
                    if (cbtpdu != null)
                    {
                        cbtpdu.Checked = false;
                        cbtpdu.Enabled = false;
                    }

                    var cbtd = ctlFilterChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;
                    if (cbtd != null)
                    {
                        cbtd.Checked = false;
                        cbtd.Enabled = false;
                    }

                    var cbtdf = ctlFilterChild1.FindCheckBoxByColumnName("PackedDateFormat_") as CheckBox;
                    if (cbtdf != null)
                    {
                        cbtdf.Checked = false;
                        cbtdf.Enabled = false;
                    }

                }
                else
                {
                    // Re-enabling only: after turning the master back on, the user must tick each
                    // dependent again.
                    var cbtpdu = ctlFilterChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
                    if (cbtpdu != null) cbtpdu.Enabled = true;

                    var cbtd = ctlFilterChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;
                    if (cbtd != null) cbtd.Enabled = true;

                    var cbtdf = ctlFilterChild1.FindCheckBoxByColumnName("PackedDateFormat_") as CheckBox;
                    if (cbtdf != null) cbtdf.Enabled = true;

                }
            }
            else if (cbox.Name == "IsPrintSellByDate")
            {
                // Sell-by date group, following the print-sell-by-date master with the same
                // clear-and-disable or enable rule.
                if (!cbox.Checked)
                {
                    var cbtsbdu = ctlFilterChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
                    if (cbtsbdu != null)
                    {
                        cbtsbdu.Checked = false;
                        cbtsbdu.Enabled = false;
                    }

                    var cbtsbd = ctlFilterChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;
                    if (cbtsbd != null)
                    {
                        cbtsbd.Checked = false;
                        cbtsbd.Enabled = false;
                    }

                    var cbtsbdf = ctlFilterChild1.FindCheckBoxByColumnName("SellByDateFormat_") as CheckBox;
                    if (cbtsbdf != null)
                    {
                        cbtsbdf.Checked = false;
                        cbtsbdf.Enabled = false;
                    }

                }
                else
                {
                    var cbtsbdu = ctlFilterChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
                    if (cbtsbdu != null) cbtsbdu.Enabled = true;

                    var cbtsbd = ctlFilterChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;
                    if (cbtsbd != null) cbtsbd.Enabled = true;

                    var cbtsbdf = ctlFilterChild1.FindCheckBoxByColumnName("SellByDateFormat_") as CheckBox;
                    if (cbtsbdf != null) cbtsbdf.Enabled = true;

                }
            }
            else if (cbox.Name == "IsPrintBestBeforeDate")
            {
                // Best-before date group, same rule for its unit, value and format checkboxes.
                if (!cbox.Checked)
                {
                    var cbtbbdu = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
                    if (cbtbbdu != null)
                    {
                        cbtbbdu.Checked = false;
                        cbtbbdu.Enabled = false;
                    }

                    var cbtbbd = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
                    if (cbtbbd != null)
                    {
                        cbtbbd.Checked = false;
                        cbtbbd.Enabled = false;
                    }

                    var cbtbbdf = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDateFormat_") as CheckBox;
                    if (cbtbbdf != null)
                    {
                        cbtbbdf.Checked = false;
                        cbtbbdf.Enabled = false;
                    }

                }
                else
                {
                    var cbtbbdu = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
                    if (cbtbbdu != null) cbtbbdu.Enabled = true;

                    var cbtbbd = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
                    if (cbtbbd != null) cbtbbd.Enabled = true;

                    var cbtbbdf = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDateFormat_") as CheckBox;
                    if (cbtbbdf != null) cbtbbdf.Enabled = true;

                }
            }
            else if (cbox.Name == "IsPrintCustomerDefineDateA")
            {
                // Customer-defined date A group: unit, value and format checkboxes follow the
                // print flag for date A.
                if (!cbox.Checked)
                {
                    var cbtcdau = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
                    if (cbtcdau != null)
                    {
                        cbtcdau.Checked = false;
                        cbtcdau.Enabled = false;
                    }

                    var cbtcda = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
                    if (cbtcda != null)
                    {
                        cbtcda.Checked = false;
                        cbtcda.Enabled = false;
                    }

                    var cbtcdaf = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateFormatA_") as CheckBox;
                    if (cbtcdaf != null)
                    {
                        cbtcdaf.Checked = false;
                        cbtcdaf.Enabled = false;
                    }

                }
                else
                {
                    var cbtcdau = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
                    if (cbtcdau != null) cbtcdau.Enabled = true;

                    var cbtcda = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
                    if (cbtcda != null) cbtcda.Enabled = true;

                    var cbtcdaf = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateFormatA_") as CheckBox;
                    if (cbtcdaf != null) cbtcdaf.Enabled = true;

                }
            }
            else if (cbox.Name == "IsPrintCustomerDefineDateB")
            {
                // Customer-defined date B group, same rule with the B-suffixed columns.
                if (!cbox.Checked)
                {
                    var cbtcdbu = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
                    if (cbtcdbu != null)
                    {
                        cbtcdbu.Checked = false;
                        cbtcdbu.Enabled = false;
                    }

                    var cbtcdb = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
                    if (cbtcdb != null)
                    {
                        cbtcdb.Checked = false;
                        cbtcdb.Enabled = false;
                    }

                    var cbtcdbf = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateFormatB_") as CheckBox;
                    if (cbtcdbf != null)
                    {
                        cbtcdbf.Checked = false;
                        cbtcdbf.Enabled = false;
                    }

                }
                else
                {
                    var cbtcdbu = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
                    if (cbtcdbu != null) cbtcdbu.Enabled = true;

                    var cbtcdb = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
                    if (cbtcdb != null) cbtcdb.Enabled = true;

                    var cbtcdbf = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateFormatB_") as CheckBox;
                    if (cbtcdbf != null) cbtcdbf.Enabled = true;

                }
            }
            else if (cbox.Name == "UnitPriceB")
            {
                // The unit price B master governs eight price-B options: price change flag,
                // discount flag, count, price unit, unit description, currency, stagger and
                // quantity pricing flag. Unchecking the master clears and disables all eight.
                if (!cbox.Checked)
                {
                    var cbprcb = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagB") as CheckBox;
                    if (cbprcb != null)
                    {
                        cbprcb.Checked = false;
                        cbprcb.Enabled = false;
                    }

                    var cbdfb = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagB") as CheckBox;
                    if (cbdfb != null)
                    {
                        cbdfb.Checked = false;
                        cbdfb.Enabled = false;
                    }

                    var cbpcb = ctlFilterChild1.FindCheckBoxByColumnName("PluCountB") as CheckBox;
                    if (cbpcb != null)
                    {
                        cbpcb.Checked = false;
                        cbpcb.Enabled = false;
                    }

                    var cbputb = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitB_") as CheckBox;
                    if (cbputb != null)
                    {
                        cbputb.Checked = false;
                        cbputb.Enabled = false;
                    }

                    var cbpudb = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesB") as CheckBox;
                    if (cbpudb != null)
                    {
                        cbpudb.Checked = false;
                        cbpudb.Enabled = false;
                    }

                    var cbpcurb = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyB_") as CheckBox;
                    if (cbpcurb != null)
                    {
                        cbpcurb.Checked = false;
                        cbpcurb.Enabled = false;
                    }

                    var cbpsb = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerB") as CheckBox;
                    if (cbpsb != null)
                    {
                        cbpsb.Checked = false;
                        cbpsb.Enabled = false;
                    }

                    var cbqpfb = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagB") as CheckBox;
                    if (cbqpfb != null)
                    {
                        cbqpfb.Checked = false;
                        cbqpfb.Enabled = false;
                    }

                }
                else
                {
                    // Checking unit price B makes all eight options available again without
                    // selecting any of them.
                    var cbprcb = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagB") as CheckBox;
                    if (cbprcb != null) cbprcb.Enabled = true;

                    var cbdfb = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagB") as CheckBox;
                    if (cbdfb != null) cbdfb.Enabled = true;

                    var cbpcb = ctlFilterChild1.FindCheckBoxByColumnName("PluCountB") as CheckBox;
                    if (cbpcb != null) cbpcb.Enabled = true;

                    var cbputb = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitB_") as CheckBox;
                    if (cbputb != null) cbputb.Enabled = true;

                    var cbpudb = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesB") as CheckBox;
                    if (cbpudb != null) cbpudb.Enabled = true;

                    var cbpcurb = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyB_") as CheckBox;
                    if (cbpcurb != null) cbpcurb.Enabled = true;

                    var cbpsb = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerB") as CheckBox;
                    if (cbpsb != null) cbpsb.Enabled = true;

                    var cbqpfb = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagB") as CheckBox;
                    if (cbqpfb != null) cbqpfb.Enabled = true;

                }
            }
            else if (cbox.Name == "UnitPriceC")
            {
                // Unit price C: the same eight options with the C suffix.
                if (!cbox.Checked)
                {
                    var cbprcc = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagC") as CheckBox;
                    if (cbprcc != null)
                    {
                        cbprcc.Checked = false;
                        cbprcc.Enabled = false;
                    }

                    var cbdfc = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagC") as CheckBox;
                    if (cbdfc != null)
                    {
                        cbdfc.Checked = false;
                        cbdfc.Enabled = false;
                    }

                    var cbpcc = ctlFilterChild1.FindCheckBoxByColumnName("PluCountC") as CheckBox;
                    if (cbpcc != null)
                    {
                        cbpcc.Checked = false;
                        cbpcc.Enabled = false;
                    }

                    var cbputc = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitC_") as CheckBox;
                    if (cbputc != null)
                    {
                        cbputc.Checked = false;
                        cbputc.Enabled = false;
                    }

                    var cbpudc = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesC") as CheckBox;
                    if (cbpudc != null)
                    {
                        cbpudc.Checked = false;
                        cbpudc.Enabled = false;
                    }

                    var cbpcurc = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyC_") as CheckBox;
                    if (cbpcurc != null)
                    {
                        cbpcurc.Checked = false;
                        cbpcurc.Enabled = false;
                    }

                    var cbpsc = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerC") as CheckBox;
                    if (cbpsc != null)
                    {
                        cbpsc.Checked = false;
                        cbpsc.Enabled = false;
                    }

                    var cbqpfc = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagC") as CheckBox;
                    if (cbqpfc != null)
                    {
                        cbqpfc.Checked = false;
                        cbqpfc.Enabled = false;
                    }

                }
                else
                {
                    var cbprcc = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagC") as CheckBox;
                    if (cbprcc != null) cbprcc.Enabled = true;

                    var cbdfc = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagC") as CheckBox;
                    if (cbdfc != null) cbdfc.Enabled = true;

                    var cbpcc = ctlFilterChild1.FindCheckBoxByColumnName("PluCountC") as CheckBox;
                    if (cbpcc != null) cbpcc.Enabled = true;

                    var cbputc = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitC_") as CheckBox;
                    if (cbputc != null) cbputc.Enabled = true;

                    var cbpudc = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesC") as CheckBox;
                    if (cbpudc != null) cbpudc.Enabled = true;

                    var cbpcurc = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyC_") as CheckBox;
                    if (cbpcurc != null) cbpcurc.Enabled = true;

                    var cbpsc = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerC") as CheckBox;
                    if (cbpsc != null) cbpsc.Enabled = true;

                    var cbqpfc = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagC") as CheckBox;
                    if (cbqpfc != null) cbqpfc.Enabled = true;

                }
            }
            else if (cbox.Name == "UnitPriceD")
            {
                // Unit price D: the same eight options with the D suffix.
                if (!cbox.Checked)
                {
                    var cbprcd = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagD") as CheckBox;
                    if (cbprcd != null)
                    {
                        cbprcd.Checked = false;
                        cbprcd.Enabled = false;
                    }

                    var cbdfd = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagD") as CheckBox;
                    if (cbdfd != null)
                    {
                        cbdfd.Checked = false;
                        cbdfd.Enabled = false;
                    }

                    var cbpcd = ctlFilterChild1.FindCheckBoxByColumnName("PluCountD") as CheckBox;
                    if (cbpcd != null)
                    {
                        cbpcd.Checked = false;
                        cbpcd.Enabled = false;
                    }

                    var cbputd = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitD_") as CheckBox;
                    if (cbputd != null)
                    {
                        cbputd.Checked = false;
                        cbputd.Enabled = false;
                    }

                    var cbpudd = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesD") as CheckBox;
                    if (cbpudd != null)
                    {
                        cbpudd.Checked = false;
                        cbpudd.Enabled = false;
                    }

                    var cbpcurd = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyD_") as CheckBox;
                    if (cbpcurd != null)
                    {
                        cbpcurd.Checked = false;
                        cbpcurd.Enabled = false;
                    }

                    var cbpsd = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerD") as CheckBox;
                    if (cbpsd != null)
                    {
                        cbpsd.Checked = false;
                        cbpsd.Enabled = false;
                    }

                    var cbqpfd = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagD") as CheckBox;
                    if (cbqpfd != null)
                    {
                        cbqpfd.Checked = false;
                        cbqpfd.Enabled = false;
                    }

                }
                else
                {
                    var cbprcd = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagD") as CheckBox;
                    if (cbprcd != null) cbprcd.Enabled = true;

                    var cbdfd = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagD") as CheckBox;
                    if (cbdfd != null) cbdfd.Enabled = true;

                    var cbpcd = ctlFilterChild1.FindCheckBoxByColumnName("PluCountD") as CheckBox;
                    if (cbpcd != null) cbpcd.Enabled = true;

                    var cbputd = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitD_") as CheckBox;
                    if (cbputd != null) cbputd.Enabled = true;

                    var cbpudd = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesD") as CheckBox;
                    if (cbpudd != null) cbpudd.Enabled = true;

                    var cbpcurd = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyD_") as CheckBox;
                    if (cbpcurd != null) cbpcurd.Enabled = true;

                    var cbpsd = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerD") as CheckBox;
                    if (cbpsd != null) cbpsd.Enabled = true;

                    var cbqpfd = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagD") as CheckBox;
                    if (cbqpfd != null) cbqpfd.Enabled = true;

                }
            }
            else if (cbox.Name == "UnitPriceE")
            {
                // Unit price E: the same eight options with the E suffix.
                if (!cbox.Checked)
                {
                    var cbpree = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagE") as CheckBox;
                    if (cbpree != null)
                    {
                        cbpree.Checked = false;
                        cbpree.Enabled = false;
                    }

                    var cbdfe = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagE") as CheckBox;
                    if (cbdfe != null)
                    {
                        cbdfe.Checked = false;
                        cbdfe.Enabled = false;
                    }

                    var cbpce = ctlFilterChild1.FindCheckBoxByColumnName("PluCountE") as CheckBox;
                    if (cbpce != null)
                    {
                        cbpce.Checked = false;
                        cbpce.Enabled = false;
                    }

                    var cbpute = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitE_") as CheckBox;
                    if (cbpute != null)
                    {
                        cbpute.Checked = false;
                        cbpute.Enabled = false;
                    }

                    var cbpude = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesE") as CheckBox;
                    if (cbpude != null)
                    {
                        cbpude.Checked = false;
                        cbpude.Enabled = false;
                    }

                    var cbpcure = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyE_") as CheckBox;
                    if (cbpcure != null)
                    {
                        cbpcure.Checked = false;
                        cbpcure.Enabled = false;
                    }

                    var cbpse = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerE") as CheckBox;
                    if (cbpse != null)
                    {
                        cbpse.Checked = false;
                        cbpse.Enabled = false;
                    }

                    var cbqpfe = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagE") as CheckBox;
                    if (cbqpfe != null)
                    {
                        cbqpfe.Checked = false;
                        cbqpfe.Enabled = false;
                    }

                }
                else
                {
                    var cbpree = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagE") as CheckBox;
                    if (cbpree != null) cbpree.Enabled = true;

                    var cbdfe = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagE") as CheckBox;
                    if (cbdfe != null) cbdfe.Enabled = true;

                    var cbpce = ctlFilterChild1.FindCheckBoxByColumnName("PluCountE") as CheckBox;
                    if (cbpce != null) cbpce.Enabled = true;

                    var cbpute = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitE_") as CheckBox;
                    if (cbpute != null) cbpute.Enabled = true;

                    var cbpude = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesE") as CheckBox;
                    if (cbpude != null) cbpude.Enabled = true;

                    var cbpcure = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyE_") as CheckBox;
                    if (cbpcure != null) cbpcure.Enabled = true;

                    var cbpse = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerE") as CheckBox;
                    if (cbpse != null) cbpse.Enabled = true;

                    var cbqpfe = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagE") as CheckBox;
                    if (cbqpfe != null) cbqpfe.Enabled = true;

                }
            }
            else if (cbox.Name == "UnitPriceF")
            {
                // Unit price F: the same eight options with the F suffix, the last group this
                // handler knows.
                if (!cbox.Checked)
                {
                    var cbprcf = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagF") as CheckBox;
                    if (cbprcf != null)
                    {
                        cbprcf.Checked = false;
                        cbprcf.Enabled = false;
                    }

                    var cbdff = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagF") as CheckBox;
                    if (cbdff != null)
                    {
                        cbdff.Checked = false;
                        cbdff.Enabled = false;
                    }

                    var cbpcf = ctlFilterChild1.FindCheckBoxByColumnName("PluCountF") as CheckBox;
                    if (cbpcf != null)
                    {
                        cbpcf.Checked = false;
                        cbpcf.Enabled = false;
                    }

                    var cbputf = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitF_") as CheckBox;
                    if (cbputf != null)
                    {
                        cbputf.Checked = false;
                        cbputf.Enabled = false;
                    }

                    var cbpudf = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesF") as CheckBox;
                    if (cbpudf != null)
                    {
                        cbpudf.Checked = false;
                        cbpudf.Enabled = false;
                    }

                    var cbpcurf = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyF_") as CheckBox;
                    if (cbpcurf != null)
                    {
                        cbpcurf.Checked = false;
                        cbpcurf.Enabled = false;
                    }

                    var cbpsf = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerF") as CheckBox;
                    if (cbpsf != null)
                    {
                        cbpsf.Checked = false;
                        cbpsf.Enabled = false;
                    }

                    var cbqpff = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagF") as CheckBox;
                    if (cbqpff != null)
                    {
                        cbqpff.Checked = false;
                        cbqpff.Enabled = false;
                    }

                }
                else
                {
                    var cbprcf = ctlFilterChild1.FindCheckBoxByColumnName("PriceChangeFlagF") as CheckBox;
                    if (cbprcf != null) cbprcf.Enabled = true;

                    var cbdff = ctlFilterChild1.FindCheckBoxByColumnName("DiscountFlagF") as CheckBox;
                    if (cbdff != null) cbdff.Enabled = true;

                    var cbpcf = ctlFilterChild1.FindCheckBoxByColumnName("PluCountF") as CheckBox;
                    if (cbpcf != null) cbpcf.Enabled = true;

                    var cbputf = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitF_") as CheckBox;
                    if (cbputf != null) cbputf.Enabled = true;

                    var cbpudf = ctlFilterChild1.FindCheckBoxByColumnName("PriceUnitDesF") as CheckBox;
                    if (cbpudf != null) cbpudf.Enabled = true;

                    var cbpcurf = ctlFilterChild1.FindCheckBoxByColumnName("PriceCurrencyF_") as CheckBox;
                    if (cbpcurf != null) cbpcurf.Enabled = true;

                    var cbpsf = ctlFilterChild1.FindCheckBoxByColumnName("PriceStaggerF") as CheckBox;
                    if (cbpsf != null) cbpsf.Enabled = true;

                    var cbqpff = ctlFilterChild1.FindCheckBoxByColumnName("QuantityPricingFlagF") as CheckBox;
                    if (cbqpff != null) cbqpff.Enabled = true;

                }
            }
        }

        /// <summary>
        /// Caches the price A controls. Makes the description box, count box and quantity-pricing
        /// check edit read-only unless the price unit combo's current value is "PCS". The combo is
        /// subscribed so the rule is reapplied on every change. Without the combo nothing is
        /// subscribed, and the other three controls keep whatever state they were built with.
        /// </summary>
        private void InitPrice1()
        {
            var cbp = GetCtlByName("PriceUnitA_");
            var txtp = GetCtlByName("PriceUnitDesA");
            var txtp1 = GetCtlByName("PluCountA");
            var cep = GetCtlByName("QuantityPricingFlagA");
            // The as casts give null both for missing controls and for controls of another type,
            // so each later use is guarded.
            mcbePriceA = cbp as MyComboBoxEditEntity;
            txtPriceA = txtp as MyTextBox;
            txtPriceA1 = txtp1 as MyTextBox;
            cePriceA = cep as MyCheckEdit;
            if (mcbePriceA == null) return;
            // The initial state below is set directly rather than by calling the handler, so
            // values already in the three inputs survive start-up. Only real unit changes clear
            // them.
            mcbePriceA.SelectedIndexChanged += mcbePriceA_SelectedIndexChanged;

            if (txtPriceA != null)
            {
                // Example: a current value of "PCS" gives SetReadOnly(false) and the box stays
                // editable; any other value, including an empty one, gives SetReadOnly(true). The
                // comparison is exact and case-sensitive.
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
        /// Reapplies the "PCS" rule to the three price A inputs and wipes their values on every
        /// unit change. A description, count or quantity-pricing flag entered under one unit is
        /// therefore not carried over to another. It reads mcbePriceA, which InitPrice1 assigns
        /// before subscribing this handler.
        /// </summary>
        void mcbePriceA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPriceA != null)
            {
                txtPriceA.SetReadOnly(mcbePriceA.GetCurrent() != "PCS");
                // Emptied even when the box stays editable, for example when switching from one
                // non-"PCS" unit to another.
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
        /// Price B counterpart of InitPrice1, over the B-suffixed columns and the B fields.
        /// </summary>
        private void InitPrice2()
        {
            var cbp = GetCtlByName("PriceUnitB_");
            var txtp = GetCtlByName("PriceUnitDesB");
            var txtp1 = GetCtlByName("PluCountB");
            var cep = GetCtlByName("QuantityPricingFlagB");
            mcbePriceB = cbp as MyComboBoxEditEntity;
            txtPriceB = txtp as MyTextBox;
            txtPriceB1 = txtp1 as MyTextBox;
            cePriceB = cep as MyCheckEdit;

            if (mcbePriceB == null) return;
            mcbePriceB.SelectedIndexChanged += mcbePriceB_SelectedIndexChanged;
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
        /// Price B counterpart of mcbePriceA_SelectedIndexChanged: same read-only rule, and the
        /// same clearing of the three inputs on each change.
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
        /// Price C counterpart of InitPrice1.
        /// </summary>
        private void InitPrice3()
        {
            var cbp = GetCtlByName("PriceUnitC_");
            var txtp = GetCtlByName("PriceUnitDesC");
            var txtp1 = GetCtlByName("PluCountC");
            var cep = GetCtlByName("QuantityPricingFlagC");
            mcbePriceC = cbp as MyComboBoxEditEntity;
            txtPriceC = txtp as MyTextBox;
            txtPriceC1 = txtp1 as MyTextBox;
            cePriceC = cep as MyCheckEdit;
            if (mcbePriceC == null) return;
            mcbePriceC.SelectedIndexChanged += mcbePriceC_SelectedIndexChanged;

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
        /// Price C unit change: reapplies the "PCS" rule and clears the C description, count and
        /// quantity-pricing flag.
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
        /// Price D counterpart of InitPrice1.
        /// </summary>
        private void InitPrice4()
        {
            var cbp = GetCtlByName("PriceUnitD_");
            var txtp = GetCtlByName("PriceUnitDesD");
            var txtp1 = GetCtlByName("PluCountD");
            var cep = GetCtlByName("QuantityPricingFlagD");
            mcbePriceD = cbp as MyComboBoxEditEntity;
            txtPriceD = txtp as MyTextBox;
            txtPriceD1 = txtp1 as MyTextBox;
            cePriceD = cep as MyCheckEdit;
            if (mcbePriceD == null) return;
            mcbePriceD.SelectedIndexChanged += mcbePriceD_SelectedIndexChanged;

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
        /// Price D unit change: same rule and clearing as the other price groups.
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
        /// Price E counterpart of InitPrice1.
        /// </summary>
        private void InitPrice5()
        {
            var cbp = GetCtlByName("PriceUnitE_");
            var txtp = GetCtlByName("PriceUnitDesE");
            var txtp1 = GetCtlByName("PluCountE");
            var cep = GetCtlByName("QuantityPricingFlagE");
            mcbePriceE = cbp as MyComboBoxEditEntity;
            txtPriceE = txtp as MyTextBox;
            txtPriceE1 = txtp1 as MyTextBox;
            cePriceE = cep as MyCheckEdit;
            if (mcbePriceE == null) return;
            mcbePriceE.SelectedIndexChanged += mcbePriceE_SelectedIndexChanged;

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
        /// Price E unit change: same rule and clearing as the other price groups.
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
        /// Price F counterpart of InitPrice1, the last of the six price groups.
        /// </summary>
        private void InitPrice6()
        {
            var cbp = GetCtlByName("PriceUnitF_");
            var txtp = GetCtlByName("PriceUnitDesF");
            var txtp1 = GetCtlByName("PluCountF");
            var cep = GetCtlByName("QuantityPricingFlagF");
            mcbePriceF = cbp as MyComboBoxEditEntity;
            txtPriceF = txtp as MyTextBox;
            txtPriceF1 = txtp1 as MyTextBox;
            cePriceF = cep as MyCheckEdit;
            if (mcbePriceF == null) return;
            mcbePriceF.SelectedIndexChanged += mcbePriceF_SelectedIndexChanged;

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
        /// Price F unit change: same rule and clearing as the other price groups.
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

        #region Control
        /// <summary>
        /// Packed date group: the value text box, the unit combo, the DataFields read from the text
        /// box's Tag, and the date/time editor swapped into the text box's cell. mcbeType and
        /// mtbValue are also assigned by the checkbox pairing handlers further down.
        /// </summary>
        MyTextBox mtbValue;
        MyComboBoxEditEntity mcbeType;
        DataFields dataFields;
        MyDateEdit mde;
        /// <summary>
        /// Sell-by date group, with the same four roles and suffix 1.
        /// </summary>
        MyTextBox mtbValue1;
        MyComboBoxEditEntity mcbeType1;
        DataFields dataFields1;
        MyDateEdit mde1;
        /// <summary>
        /// Best-before date group, suffix 2.
        /// </summary>
        MyTextBox mtbValue2;
        MyComboBoxEditEntity mcbeType2;
        DataFields dataFields2;
        MyDateEdit mde2;
        /// <summary>
        /// Customer-defined date A group, suffix 3.
        /// </summary>
        MyTextBox mtbValue3;
        MyComboBoxEditEntity mcbeType3;
        DataFields dataFields3;
        MyDateEdit mde3;
        /// <summary>
        /// Customer-defined date B group, suffix 4.
        /// </summary>
        MyTextBox mtbValue4;
        MyComboBoxEditEntity mcbeType4;
        DataFields dataFields4;
        MyDateEdit mde4;
        MyDateEdit m_myDateEdit;

        /// <summary>
        /// Price unit combos for groups A to F. InitPrice1 to InitPrice6 cache them, and the
        /// matching SelectedIndexChanged handlers read them.
        /// </summary>
        MyComboBoxEditEntity mcbePriceA, mcbePriceB, mcbePriceC, mcbePriceD, mcbePriceE, mcbePriceF;
        /// <summary>
        /// For each price group: the unit description box, and with suffix 1 the count box.
        /// </summary>
        MyTextBox txtPriceA, txtPriceA1;
        MyTextBox txtPriceB, txtPriceB1;
        MyTextBox txtPriceC, txtPriceC1;
        MyTextBox txtPriceD, txtPriceD1;
        MyTextBox txtPriceE, txtPriceE1;
        MyTextBox txtPriceF, txtPriceF1;
        /// <summary>
        /// Quantity-pricing check edits for price groups A to F.
        /// </summary>
        MyCheckEdit cePriceA, cePriceB, cePriceC, cePriceD, cePriceE, cePriceF;

        #endregion

        #region Private method

        /// <summary>
        /// Sets up the packed date group. It trims the unit list, prepares the value box's
        /// validation and shows the editor that fits the current unit. It then sets the enabled
        /// state of the group's checkboxes from the print-packed-date checkbox and pairs the unit
        /// and value checkboxes. A missing unit combo or value box ends the method before anything
        /// changes.
        /// </summary>
        private void InitDate1()
        {
            var cbpdu = GetCtlByName("PackedDateUnit_");
            var txtpd = GetCtlByName("PackedDate");
            if (cbpdu == null || txtpd == null) return;
            mcbeType = cbpdu as MyComboBoxEditEntity;
            mtbValue = txtpd as MyTextBox;
            // Second guard: the controls exist but are not the expected custom types.
            if (mcbeType == null || mtbValue == null) return;
            // Drops two entries from the packed date unit combo. The first call removes index 2.
            // The second acts on the shortened list, so it removes the entry that was at index 4
            // before. The list must hold at least five entries for both calls to succeed, and only
            // the packed date group trims its list.
            mcbeType.Properties.Items.RemoveAt(2);
            mcbeType.Properties.Items.RemoveAt(3);
            // The value box's Tag must hold a DataFields. Its ValidationInfo configures the text
            // box, and its FieldName later names the date editor that replaces the box.
            dataFields = txtpd.Tag as DataFields;
            mtbValue.Init(dataFields.ValidationInfo);
            // Subscribing and then calling the handler once with null arguments makes the cell
            // show a date or time editor straight away if the stored unit already asks for one.
            // The handler does not use its arguments.
            mcbeType.SelectedIndexChanged += mcbeType_SelectedIndexChanged;
            mcbeType_SelectedIndexChanged(null, null);
            // Checkbox side of the same columns, looked up through the child filter rather than as
            // editors.
            var ckpd = ctlFilterChild1.FindCheckBoxByColumnName("IsPrintPackedDate") as CheckBox;
            var ckpdu = ctlFilterChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            var ckpd0 = ctlFilterChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;
            var ckpdf = ctlFilterChild1.FindCheckBoxByColumnName("PackedDateFormat_") as CheckBox;
            // The print-packed-date checkbox is used without a null test, so it must exist
            // whenever the unit combo and value box do. Unchecked, the three dependents are
            // cleared and disabled, as ctlFilterChild1_CheckBoxCheckedChanged does later; checked,
            // they are only enabled.
            if (!ckpd.Checked)
            {
                if (ckpdu != null)
                {
                    ckpdu.Checked = false;
                    ckpdu.Enabled = false;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Checked = false;
                    ckpd0.Enabled = false;
                }
                if (ckpdf != null)
                {
                    ckpdf.Checked = false;
                    ckpdf.Enabled = false;
                }
            }
            else
            {
                if (ckpdu != null)
                {
                    ckpdu.Enabled = true;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Enabled = true;
                }
                if (ckpdf != null)
                {
                    ckpdf.Enabled = true;
                }
            }
            // Pairs the unit and value checkboxes: ticking either ticks the other, and clearing
            // either clears the other. The handlers are attached after the initial clearing above,
            // so that start-up clearing does not run them.
            if (ckpdu != null)
            {
                ckpdu.CheckedChanged += cbpdu_CheckedChanged;
            }
            if (ckpd0 != null)
            {
                ckpd0.CheckedChanged += cbpd_CheckedChanged;
            }

        }

        /// <summary>
        /// Sell-by date counterpart of InitDate1, using the suffix-1 fields. Unlike the packed date
        /// group, it leaves the unit combo's item list unchanged.
        /// </summary>
        private void InitDate2()
        {
            var cbsbdu = GetCtlByName("SellByDateUnit_");
            var txt = GetCtlByName("SellByDate");

            if (cbsbdu == null || txt == null) return;
            mcbeType1 = cbsbdu as MyComboBoxEditEntity;
            mtbValue1 = txt as MyTextBox;

            if (mcbeType1 == null || mtbValue1 == null) return;

            // The Tag must be a DataFields here as well; its FieldName names the swapped-in
            // editor.
            dataFields1 = txt.Tag as DataFields;
            mtbValue1.Init(dataFields1.ValidationInfo);
            mcbeType1.SelectedIndexChanged += mcbeType1_SelectedIndexChanged;
            // Called once so the cell already shows the editor matching the stored unit when the
            // panel opens.
            mcbeType1_SelectedIndexChanged(null, null);
            var ckpd = ctlFilterChild1.FindCheckBoxByColumnName("IsPrintSellByDate") as CheckBox;
            var ckpdu = ctlFilterChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            var ckpd0 = ctlFilterChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;
            var ckpdf = ctlFilterChild1.FindCheckBoxByColumnName("SellByDateFormat_") as CheckBox;
            // The print-sell-by-date checkbox must exist, since it is used without a null test.
            if (!ckpd.Checked)
            {
                if (ckpdu != null)
                {
                    ckpdu.Checked = false;
                    ckpdu.Enabled = false;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Checked = false;
                    ckpd0.Enabled = false;
                }
                if (ckpdf != null)
                {
                    ckpdf.Checked = false;
                    ckpdf.Enabled = false;
                }
            }
            else
            {
                if (ckpdu != null)
                {
                    ckpdu.Enabled = true;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Enabled = true;
                }
                if (ckpdf != null)
                {
                    ckpdf.Enabled = true;
                }
            }
            // Attached after the initial state is set, so that state does not trigger the pairing
            // handlers.
            if (ckpdu != null)
            {
                ckpdu.CheckedChanged += cbsbdu_CheckedChanged;
            }
            if (ckpd0 != null)
            {
                ckpd0.CheckedChanged += cbsbd_CheckedChanged;
            }
        }

        /// <summary>
        /// Best-before date counterpart of InitDate1, using the suffix-2 fields and leaving the
        /// unit list untouched.
        /// </summary>
        private void InitDate3()
        {
            var cbbdu = GetCtlByName("BestBeforeDateUnit_");
            var txt = GetCtlByName("BestBeforeDate");
            if (cbbdu == null || txt == null) return;
            mcbeType2 = cbbdu as MyComboBoxEditEntity;
            mtbValue2 = txt as MyTextBox;
            if (mcbeType2 == null || mtbValue2 == null) return;

            dataFields2 = txt.Tag as DataFields;
            mtbValue2.Init(dataFields2.ValidationInfo);
            mcbeType2.SelectedIndexChanged += mcbeType2_SelectedIndexChanged;
            // Syncs the best-before cell with its stored unit at start-up.
            mcbeType2_SelectedIndexChanged(null, null);

            var ckpd = ctlFilterChild1.FindCheckBoxByColumnName("IsPrintBestBeforeDate") as CheckBox;
            var ckpdu = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            var ckpd0 = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
            var ckpdf = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDateFormat_") as CheckBox;
            // The print-best-before checkbox decides the starting enabled state; it must exist.
            if (!ckpd.Checked)
            {
                if (ckpdu != null)
                {
                    ckpdu.Checked = false;
                    ckpdu.Enabled = false;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Checked = false;
                    ckpd0.Enabled = false;
                }
                if (ckpdf != null)
                {
                    ckpdf.Checked = false;
                    ckpdf.Enabled = false;
                }
            }
            else
            {
                if (ckpdu != null)
                {
                    ckpdu.Enabled = true;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Enabled = true;
                }
                if (ckpdf != null)
                {
                    ckpdf.Enabled = true;
                }
            }
            if (ckpdu != null)
            {
                ckpdu.CheckedChanged += cbbbdu_CheckedChanged;
            }
            if (ckpd0 != null)
            {
                ckpd0.CheckedChanged += cbbbd_CheckedChanged;
            }
        }

        /// <summary>
        /// Customer-defined date A counterpart of InitDate1, using the suffix-3 fields.
        /// </summary>
        private void InitDate4()
        {
            var cbsbdu = GetCtlByName("CustomerDefineDateUnitA_");
            var txt = GetCtlByName("CustomerDefineDateA");

            if (cbsbdu == null || txt == null) return;
            mcbeType3 = cbsbdu as MyComboBoxEditEntity;
            mtbValue3 = txt as MyTextBox;

            if (mcbeType3 == null || mtbValue3 == null) return;
            dataFields3 = txt.Tag as DataFields;
            mtbValue3.Init(dataFields3.ValidationInfo);
            mcbeType3.SelectedIndexChanged += mcbeType3_SelectedIndexChanged;
            // Syncs the date A cell with its stored unit at start-up.
            mcbeType3_SelectedIndexChanged(null, null);
            var ckpd = ctlFilterChild1.FindCheckBoxByColumnName("IsPrintCustomerDefineDateA") as CheckBox;
            var ckpdu = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            var ckpd0 = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
            var ckpdf = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateFormatA_") as CheckBox;
            if (!ckpd.Checked)
            {
                if (ckpdu != null)
                {
                    ckpdu.Checked = false;
                    ckpdu.Enabled = false;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Checked = false;
                    ckpd0.Enabled = false;
                }
                if (ckpdf != null)
                {
                    ckpdf.Checked = false;
                    ckpdf.Enabled = false;
                }
            }
            else
            {
                if (ckpdu != null)
                {
                    ckpdu.Enabled = true;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Enabled = true;
                }
                if (ckpdf != null)
                {
                    ckpdf.Enabled = true;
                }
            }
            if (ckpdu != null)
            {
                ckpdu.CheckedChanged += cbCusDateAUnit_CheckedChanged;
            }
            if (ckpd0 != null)
            {
                ckpd0.CheckedChanged += cbCusDateA_CheckedChanged;
            }
        }

        /// <summary>
        /// Customer-defined date B counterpart of InitDate1, using the suffix-4 fields.
        /// </summary>
        private void InitDate5()
        {
            var cbsbdu = GetCtlByName("CustomerDefineDateUnitB_");
            var txt = GetCtlByName("CustomerDefineDateB");

            if (cbsbdu == null || txt == null) return;
            mcbeType4 = cbsbdu as MyComboBoxEditEntity;
            mtbValue4 = txt as MyTextBox;

            if (mcbeType4 == null || mtbValue4 == null) return;
            dataFields4 = txt.Tag as DataFields;
            mtbValue4.Init(dataFields4.ValidationInfo);
            mcbeType4.SelectedIndexChanged += mcbeType4_SelectedIndexChanged;
            // Syncs the date B cell with its stored unit at start-up.
            mcbeType4_SelectedIndexChanged(null, null);
            var ckpd = ctlFilterChild1.FindCheckBoxByColumnName("IsPrintCustomerDefineDateB") as CheckBox;
            var ckpdu = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            var ckpd0 = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
            var ckpdf = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateFormatB_") as CheckBox;
            if (!ckpd.Checked)
            {
                if (ckpdu != null)
                {
                    ckpdu.Checked = false;
                    ckpdu.Enabled = false;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Checked = false;
                    ckpd0.Enabled = false;
                }
                if (ckpdf != null)
                {
                    ckpdf.Checked = false;
                    ckpdf.Enabled = false;
                }
            }
            else
            {
                if (ckpdu != null)
                {
                    ckpdu.Enabled = true;
                }
                if (ckpd0 != null)
                {
                    ckpd0.Enabled = true;
                }
                if (ckpdf != null)
                {
                    ckpdf.Enabled = true;
                }
            }
            if (ckpdu != null)
            {
                ckpdu.CheckedChanged += cbCusDateBUnit_CheckedChanged;
            }
            if (ckpd0 != null)
            {
                ckpd0.CheckedChanged += cbCusDateB_CheckedChanged;
            }
        }

        /// <summary>
        /// Shows the right editor in the customer-defined date B cell for the current unit. "date"
        /// swaps in a date editor with a drop-down button and the configured date format. "time"
        /// swaps in a button-less editor with an HH:mm:ss format. Any other unit puts the plain
        /// text box back. The swap reuses the same TableLayoutPanel cell, so surrounding controls
        /// do not move.
        /// </summary>
        void mcbeType4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType4.GetCurrent() == "date")
            {
                // Created on first need and then reused, so later switches reconfigure the same
                // editor object instead of building a new one.
                if (mde4 == null) mde4 = new MyDateEdit();
                // Buttons are cleared before the combo button is added, so reusing the editor does
                // not stack up extra buttons.
                mde4.Properties.Buttons.Clear();
                mde4.Properties.Buttons.Add(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                // The format comes from IniSetting.DateFormat, so that setting controls how the
                // date editor displays and reads its value.
                string format = IniSetting.DateFormat;

                mde4.Init(format);
                mde4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde4.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                // The editor takes the field name and DataFields of the text box it replaces, so
                // it carries the same field identity while it occupies the cell.
                mde4.Name = dataFields4.FieldName;
                mde4.Tag = dataFields4;
                // The text box value is copied only if Convert.ToDateTime accepts it. An empty or
                // unreadable value throws, the exception is swallowed, and the editor's previous
                // text stays in place.
                try
                {
                    Convert.ToDateTime(mtbValue4.Text);
                    mde4.Text = mtbValue4.Text;

                }
                catch (Exception ex)
                {
                }
                // The text box is emptied, since its value now lives, if anywhere, in the date
                // editor.
                mtbValue4.Text = "";
                // If the text box is not in a TableLayoutPanel, nothing is swapped and only the
                // editor is reconfigured. That happens when switching from time to date, because
                // the text box was already taken out.
                TableLayoutPanel tp = mtbValue4.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    // Layout is suspended around the remove-and-add so the panel lays out once,
                    // with the editor in the column and row the text box held.
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue4);
                    var row = tp.GetRow(mtbValue4);
                    tp.Controls.Remove(mtbValue4);
                    tp.Controls.Add(mde4, col, row);
                    tp.ResumeLayout();
                }

            }
            else if (mcbeType4.GetCurrent() == "time")
            {
                // Time units use a fixed 24-hour HH:mm:ss format and no drop-down button.
                string format = "HH:mm:ss";
                if (mde4 == null) mde4 = new MyDateEdit();
                mde4.Properties.Buttons.Clear();
                mde4.Init(format);
                mde4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde4.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde4.Name = dataFields4.FieldName;
                mde4.Tag = dataFields4;

                // Worked case: a value of 08:15:00 converts and is kept. An empty value, or text
                // that does not convert, gives the default 00:00:00, so the time editor always
                // receives a value in this branch.
                if (!string.IsNullOrEmpty(mtbValue4.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue4.Text);
                        mde4.Text = mtbValue4.Text;

                    }
                    catch (Exception ex)
                    {
                        mde4.Text = "00:00:00";
                    }
                }
                else
                {
                    mde4.Text = "00:00:00";

                }
                mtbValue4.Text = "";
                TableLayoutPanel tp = mtbValue4.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue4);
                    var row = tp.GetRow(mtbValue4);
                    tp.Controls.Remove(mtbValue4);
                    tp.Controls.Add(mde4, col, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                // Any other unit puts the text box back into the editor's cell. The text box was
                // emptied when it was swapped out, so it comes back blank; the editor's value is
                // not copied back. If no editor was ever created, or it is not in a panel, nothing
                // changes.
                if (mde4 != null)
                {
                    TableLayoutPanel tp = mde4.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        var col = tp.GetColumn(mde4);
                        var row = tp.GetRow(mde4);
                        tp.Controls.Remove(mde4);
                        tp.Controls.Add(mtbValue4, col, row);
                        tp.ResumeLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Customer-defined date A counterpart of mcbeType4_SelectedIndexChanged, working on mde3,
        /// mtbValue3 and dataFields3.
        /// </summary>
        void mcbeType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType3.GetCurrent() == "date")
            {
                if (mde3 == null) mde3 = new MyDateEdit();
                mde3.Properties.Buttons.Clear();
                mde3.Properties.Buttons.Add(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                string format = IniSetting.DateFormat;

                mde3.Init(format);
                mde3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde3.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde3.Name = dataFields3.FieldName;
                mde3.Tag = dataFields3;
                try
                {
                    Convert.ToDateTime(mtbValue3.Text);
                    mde3.Text = mtbValue3.Text;

                }
                catch (Exception ex)
                {
                }
                // The text box is cleared after its value, if convertible, has moved to the
                // editor.
                mtbValue3.Text = "";
                TableLayoutPanel tp = mtbValue3.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue3);
                    var row = tp.GetRow(mtbValue3);
                    tp.Controls.Remove(mtbValue3);
                    tp.Controls.Add(mde3, col, row);
                    tp.ResumeLayout();
                }

            }
            else if (mcbeType3.GetCurrent() == "time")
            {
                string format = "HH:mm:ss";
                if (mde3 == null) mde3 = new MyDateEdit();
                mde3.Properties.Buttons.Clear();
                mde3.Init(format);
                mde3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde3.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde3.Name = dataFields3.FieldName;
                mde3.Tag = dataFields3;

                if (!string.IsNullOrEmpty(mtbValue3.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue3.Text);
                        // A readable time is kept, and anything else falls back to 00:00:00.
                        mde3.Text = mtbValue3.Text;

                    }
                    catch (Exception ex)
                    {
                        mde3.Text = "00:00:00";
                    }
                }
                else
                {
                    mde3.Text = "00:00:00";

                }
                mtbValue3.Text = "";
                TableLayoutPanel tp = mtbValue3.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue3);
                    var row = tp.GetRow(mtbValue3);
                    tp.Controls.Remove(mtbValue3);
                    tp.Controls.Add(mde3, col, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                // Switching to another unit restores the blank text box in the editor's cell.
                if (mde3 != null)
                {
                    TableLayoutPanel tp = mde3.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        var col = tp.GetColumn(mde3);
                        var row = tp.GetRow(mde3);
                        tp.Controls.Remove(mde3);
                        tp.Controls.Add(mtbValue3, col, row);
                        tp.ResumeLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Best-before date counterpart of mcbeType4_SelectedIndexChanged, working on mde2,
        /// mtbValue2 and dataFields2.
        /// </summary>
        void mcbeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType2.GetCurrent() == "date")
            {
                if (mde2 == null) mde2 = new MyDateEdit();
                mde2.Properties.Buttons.Clear();
                mde2.Properties.Buttons.Add(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                string format = IniSetting.DateFormat;

                mde2.Init(format);
                mde2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde2.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde2.Name = dataFields2.FieldName;
                mde2.Tag = dataFields2;
                // Date case: the old text moves over only if it converts; otherwise the editor
                // keeps its earlier text.
                try
                {
                    Convert.ToDateTime(mtbValue2.Text);
                    mde2.Text = mtbValue2.Text;

                }
                catch (Exception ex)
                {
                }
                mtbValue2.Text = "";
                TableLayoutPanel tp = mtbValue2.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue2);
                    var row = tp.GetRow(mtbValue2);
                    tp.Controls.Remove(mtbValue2);
                    tp.Controls.Add(mde2, col, row);
                    tp.ResumeLayout();
                }

            }
            else if (mcbeType2.GetCurrent() == "time")
            {
                string format = "HH:mm:ss";
                if (mde2 == null) mde2 = new MyDateEdit();
                mde2.Properties.Buttons.Clear();
                mde2.Init(format);
                mde2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde2.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde2.Name = dataFields2.FieldName;
                mde2.Tag = dataFields2;

                if (!string.IsNullOrEmpty(mtbValue2.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue2.Text);
                        // Time case: a readable old value is kept, and anything else becomes
                        // 00:00:00.
                        mde2.Text = mtbValue2.Text;

                    }
                    catch (Exception ex)
                    {
                        mde2.Text = "00:00:00";
                    }
                }
                else
                {
                    mde2.Text = "00:00:00";

                }
                mtbValue2.Text = "";
                TableLayoutPanel tp = mtbValue2.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue2);
                    var row = tp.GetRow(mtbValue2);
                    tp.Controls.Remove(mtbValue2);
                    tp.Controls.Add(mde2, col, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                // Other units restore the text box in place of the editor.
                if (mde2 != null)
                {
                    TableLayoutPanel tp = mde2.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        var col = tp.GetColumn(mde2);
                        var row = tp.GetRow(mde2);
                        tp.Controls.Remove(mde2);
                        tp.Controls.Add(mtbValue2, col, row);
                        tp.ResumeLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Sell-by date counterpart of mcbeType4_SelectedIndexChanged, working on mde1, mtbValue1
        /// and dataFields1.
        /// </summary>
        void mcbeType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType1.GetCurrent() == "date")
            {
                string format = IniSetting.DateFormat;
                if (mde1 == null) mde1 = new MyDateEdit();
                mde1.Properties.Buttons.Clear();
                mde1.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));

                mde1.Init(format);
                mde1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde1.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde1.Name = dataFields1.FieldName;
                mde1.Tag = dataFields1;
                try
                {
                    Convert.ToDateTime(mtbValue1.Text);
                    mde1.Text = mtbValue1.Text;

                }
                catch (Exception ex)
                {
                }
                mtbValue1.Text = "";
                // Same cell-preserving swap: remove the text box and put the editor at its column
                // and row.
                TableLayoutPanel tp = mtbValue1.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue1);
                    var row = tp.GetRow(mtbValue1);
                    tp.Controls.Remove(mtbValue1);
                    tp.Controls.Add(mde1, col, row);
                    tp.ResumeLayout();
                }
            }
            else if (mcbeType1.GetCurrent() == "time")
            {
                string format = "HH:mm:ss";
                if (mde1 == null) mde1 = new MyDateEdit();
                mde1.Properties.Buttons.Clear();
                mde1.Init(format);
                mde1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde1.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde1.Name = dataFields1.FieldName;
                mde1.Tag = dataFields1;

                // Time case with the same 00:00:00 fallback for empty or unreadable text.
                if (!string.IsNullOrEmpty(mtbValue1.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue1.Text);
                        mde1.Text = mtbValue1.Text;

                    }
                    catch (Exception ex)
                    {
                        mde1.Text = "00:00:00";
                    }
                }
                else
                {
                    mde1.Text = "00:00:00";

                }
                mtbValue1.Text = "";
                TableLayoutPanel tp = mtbValue1.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue1);
                    var row = tp.GetRow(mtbValue1);
                    tp.Controls.Remove(mtbValue1);
                    tp.Controls.Add(mde1, col, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                // Other units restore the text box, which returns blank.
                if (mde1 != null)
                {
                    TableLayoutPanel tp = mde1.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        var col = tp.GetColumn(mde1);
                        var row = tp.GetRow(mde1);
                        tp.Controls.Remove(mde1);
                        tp.Controls.Add(mtbValue1, col, row);
                        tp.ResumeLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Packed date counterpart of mcbeType4_SelectedIndexChanged, working on mde, mtbValue and
        /// dataFields. InitDate1 calls it once directly, and it is the only one of these handlers
        /// whose fields the checkbox pairing handlers also assign.
        /// </summary>
        void mcbeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType.GetCurrent() == "date")
            {
                string format = IniSetting.DateFormat;
                if (mde == null) mde = new MyDateEdit();
                mde.Properties.Buttons.Clear();
                mde.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));

                mde.Init(format);
                mde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde.Name = dataFields.FieldName;
                mde.Tag = dataFields;
                try
                {
                    Convert.ToDateTime(mtbValue.Text);
                    mde.Text = mtbValue.Text;

                }
                catch (Exception ex)
                {
                }
                mtbValue.Text = "";
                // The text box is looked up through mtbValue's Parent, so the swap happens only
                // while that text box sits in a TableLayoutPanel.
                TableLayoutPanel tp = mtbValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue);
                    var row = tp.GetRow(mtbValue);
                    tp.Controls.Remove(mtbValue);
                    tp.Controls.Add(mde, col, row);
                    tp.ResumeLayout();
                }
            }
            else if (mcbeType.GetCurrent() == "time")
            {
                string format = "HH:mm:ss";
                if (mde == null) mde = new MyDateEdit();
                mde.Properties.Buttons.Clear();
                mde.Init(format);
                mde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                mde.Margin = new System.Windows.Forms.Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0); ;
                mde.Name = dataFields.FieldName;
                mde.Tag = dataFields;

                // Time case: the old value is kept if it converts, otherwise 00:00:00.
                if (!string.IsNullOrEmpty(mtbValue.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue.Text);
                        mde.Text = mtbValue.Text;

                    }
                    catch (Exception ex)
                    {
                        mde.Text = "00:00:00";
                    }
                }
                else
                {
                    mde.Text = "00:00:00";

                }
                mtbValue.Text = "";
                TableLayoutPanel tp = mtbValue.Parent as TableLayoutPanel;
                if (tp != null)
                {
                    tp.SuspendLayout();
                    var col = tp.GetColumn(mtbValue);
                    var row = tp.GetRow(mtbValue);
                    tp.Controls.Remove(mtbValue);
                    tp.Controls.Add(mde, col, row);
                    tp.ResumeLayout();
                }
            }
            else
            {
                // Other units move the editor out and the text box back into the same cell.
                if (mde != null)
                {

                    TableLayoutPanel tp = mde.Parent as TableLayoutPanel;
                    if (tp != null)
                    {
                        tp.SuspendLayout();
                        var col = tp.GetColumn(mde);
                        var row = tp.GetRow(mde);
                        tp.Controls.Remove(mde);
                        tp.Controls.Add(mtbValue, col, row);
                        tp.ResumeLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Handler on the best-before value checkbox. Ticking it also ticks the best-before unit
        /// checkbox and enables the unit combo; clearing it clears the unit checkbox. The unit
        /// checkbox carries cbbbdu_CheckedChanged, which sets this checkbox back to the same state.
        /// The chain stops because a CheckBox raises CheckedChanged only when Checked actually
        /// changes.
        /// </summary>
        private void cbbbd_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
            var ctr0 = GetCtlByName("BestBeforeDateUnit_");
            var ctr1 = GetCtlByName("BestBeforeDate");
            // Both checkboxes and the unit combo are used without null tests, so all of the
            // group's columns must exist for this handler to run.
            if (cb0.Checked)
            {
                cbu.Checked = true;

                mcbeType = ctr0 as MyComboBoxEditEntity;

                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctr0 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date" || mcbeType.GetCurrent() == "time")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr0 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Clearing the unit checkbox runs cbbbdu_CheckedChanged, which clears this
                // checkbox again. It is already clear, so no further event follows.
                cbu.Checked = false;
            }
        }

        /// <summary>
        /// Packed date value checkbox handler: the same pairing as cbbbd_CheckedChanged, using the
        /// packed date unit checkbox and combo.
        /// </summary>
        private void cbpd_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;

            var ctr0 = GetCtlByName("PackedDateUnit_");
            var ctr1 = GetCtlByName("PackedDate");
            // Ticking the value also ticks the unit checkbox and enables the unit combo, so both
            // columns are selected together.
            if (cb0.Checked)
            {
                cbu.Checked = true;

                mcbeType = ctr0 as MyComboBoxEditEntity;
                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctr0 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr0 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Clearing the value clears the unit checkbox, which in turn runs
                // cbpdu_CheckedChanged with no further change.
                cbu.Checked = false;
            }
        }

        /// <summary>
        /// Unit checkbox side of the packed date pair. Ticking the unit ticks the value checkbox,
        /// and clearing it clears the value checkbox. Together with cbpd_CheckedChanged, this keeps
        /// the two checkboxes equal whichever one the user clicks.
        /// </summary>
        private void cbpdu_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;

            var ctr0 = GetCtlByName("PackedDate");
            var ctr1 = GetCtlByName("PackedDateUnit_");
            // The new state of the unit checkbox decides which way the value checkbox is set.
            if (cbu.Checked)
            {
                cb0.Checked = true;
                mtbValue = ctr0 as MyTextBox;
            }
            else
            {
                mcbeType = ctr1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr1 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Clearing the unit clears the value, closing the loop with cbpd_CheckedChanged.
                cb0.Checked = false;
            }
        }

        /// <summary>
        /// Sell-by value checkbox handler: ticking it ticks the sell-by unit checkbox and enables
        /// its combo, and clearing it clears the unit checkbox.
        /// </summary>
        private void cbsbd_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;
            var ctr0 = GetCtlByName("SellByDateUnit_");
            var ctr1 = GetCtlByName("SellByDate");
            if (cb0.Checked)
            {
                cbu.Checked = true;

                mcbeType = ctr0 as MyComboBoxEditEntity;

                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctr0 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date" || mcbeType.GetCurrent() == "time")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr0 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Runs cbsbdu_CheckedChanged, which leaves both checkboxes clear.
                cbu.Checked = false;
            }
        }

        /// <summary>
        /// Sell-by unit checkbox handler: mirrors the unit's state onto the sell-by value checkbox.
        /// </summary>
        private void cbsbdu_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;

            var ctr0 = GetCtlByName("SellByDate");
            var ctr1 = GetCtlByName("SellByDateUnit_");
            if (cbu.Checked)
            {
                cb0.Checked = true;
                mtbValue = ctr0 as MyTextBox;
            }
            else
            {
                mcbeType = ctr1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr1 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Clearing the unit also clears the sell-by value checkbox.
                cb0.Checked = false;
            }
        }

        /// <summary>
        /// Best-before unit checkbox handler: mirrors the unit's state onto the best-before value
        /// checkbox, the partner of cbbbd_CheckedChanged.
        /// </summary>
        private void cbbbdu_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;

            var ctr0 = GetCtlByName("BestBeforeDate");
            var ctr1 = GetCtlByName("BestBeforeDateUnit_");
            if (cbu.Checked)
            {
                cb0.Checked = true;
                mtbValue = ctr0 as MyTextBox;
            }
            else
            {
                mcbeType = ctr1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr1 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Clearing the unit clears the best-before value checkbox too.
                cb0.Checked = false;
            }
        }

        /// <summary>
        /// Customer-defined date A value checkbox handler: ticking it ticks the date A unit
        /// checkbox and enables its combo, and clearing it clears the unit checkbox.
        /// </summary>
        private void cbCusDateA_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
            var ctr0 = GetCtlByName("CustomerDefineDateUnitA_");
            var ctr1 = GetCtlByName("CustomerDefineDateA");
            if (cb0.Checked)
            {
                cbu.Checked = true;

                mcbeType = ctr0 as MyComboBoxEditEntity;

                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctr0 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date" || mcbeType.GetCurrent() == "time")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr0 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Runs cbCusDateAUnit_CheckedChanged, which finds nothing left to change.
                cbu.Checked = false;
            }
        }

        /// <summary>
        /// Customer-defined date A unit checkbox handler: mirrors the unit's state onto the date A
        /// value checkbox.
        /// </summary>
        private void cbCusDateAUnit_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;

            var ctr0 = GetCtlByName("CustomerDefineDateA");
            var ctr1 = GetCtlByName("CustomerDefineDateUnitA_");
            if (cbu.Checked)
            {
                cb0.Checked = true;
                mtbValue = ctr0 as MyTextBox;
            }
            else
            {
                mcbeType = ctr1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr1 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Clearing the unit clears the date A value checkbox.
                cb0.Checked = false;
            }
        }

        /// <summary>
        /// Customer-defined date B value checkbox handler: ticking it ticks the date B unit
        /// checkbox and enables its combo, and clearing it clears the unit checkbox.
        /// </summary>
        private void cbCusDateB_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
            var ctr0 = GetCtlByName("CustomerDefineDateUnitB_");
            var ctr1 = GetCtlByName("CustomerDefineDateB");
            if (cb0.Checked)
            {
                cbu.Checked = true;

                mcbeType = ctr0 as MyComboBoxEditEntity;

                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctr0 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date" || mcbeType.GetCurrent() == "time")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr0 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Runs cbCusDateBUnit_CheckedChanged, which leaves both clear.
                cbu.Checked = false;
            }
        }

        /// <summary>
        /// Customer-defined date B unit checkbox handler: mirrors the unit's state onto the date B
        /// value checkbox.
        /// </summary>
        private void cbCusDateBUnit_CheckedChanged(object sender, EventArgs e)
        {
            var cbu = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            var cb0 = ctlFilterChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;

            var ctr0 = GetCtlByName("CustomerDefineDateB");
            var ctr1 = GetCtlByName("CustomerDefineDateUnitB_");
            if (cbu.Checked)
            {
                cb0.Checked = true;
                mtbValue = ctr0 as MyTextBox;
            }
            else
            {
                mcbeType = ctr1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        MyDateEdit mde = new MyDateEdit();
                        mde = ctr1 as MyDateEdit;

                        m_myDateEdit = mde;
                    }
                }
                // Clearing the unit clears the date B value checkbox.
                cb0.Checked = false;
            }
        }

        /// <summary>
        /// Attaches one handler to each of the eight promotion A checkboxes that exist. Every
        /// handler applies the same all-or-nothing rule. Whenever one is toggled, the price, name,
        /// start and end time, mode, type, and start and end date columns are selected or cleared
        /// together.
        /// </summary>
        private void InitPromotionDate1()
        {
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            // Missing checkboxes get no handler, while those that exist are still wired.
            if (cbp != null)
            {
                cbp.CheckedChanged += cbprice_CheckedChanged;
            }
            if (cbpn != null)
            {
                cbpn.CheckedChanged += cbname_CheckedChanged;
            }
            if (cbst != null)
            {
                cbst.CheckedChanged += cbbtime_CheckedChanged;
            }
            if (cbfi != null)
            {
                cbfi.CheckedChanged += cbetime_CheckedChanged;
            }
            if (cbm != null)
            {
                cbm.CheckedChanged += cbmode_CheckedChanged;
            }
            if (cbt != null)
            {
                cbt.CheckedChanged += cbtype_CheckedChanged;
            }
            if (cbsd != null)
            {
                cbsd.CheckedChanged += cbdate_CheckedChanged;
            }
            if (cbed != null)
            {
                cbed.CheckedChanged += cedate_CheckedChanged;
            }
        }

        //Price
        private void cbprice_CheckedChanged(object sender, EventArgs e)
        {
            // Handler for the promotion price checkbox. It copies that checkbox's new state to all
            // eight promotion checkboxes, then enables or disables the start and end date editors.
            // Every lookup is used without a null test, so all eight checkboxes and both date
            // editors must exist for this handler to run.
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            Control ctrsd = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            Control ctred = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            // Setting each sibling raises that sibling's own handler, which repeats the same
            // assignments. The cascade ends because a CheckBox raises CheckedChanged only when its
            // value changes, so the repeated pass changes nothing.
            if (cbp.Checked)
            {
                cbp.Checked = true;
                cbpn.Checked = true;
                cbst.Checked = true;
                cbfi.Checked = true;
                cbm.Checked = true;
                cbt.Checked = true;
                cbsd.Checked = true;
                cbed.Checked = true;
                ctrsd.Enabled = true;
                ctred.Enabled = true;
            }
            else
            {
                // Clearing also empties both date editors. Checking then finds two equal empty
                // date texts and compares only the times.
                cbp.Checked = false;
                cbpn.Checked = false;
                cbst.Checked = false;
                cbfi.Checked = false;
                cbm.Checked = false;
                cbt.Checked = false;
                cbsd.Checked = false;
                cbed.Checked = false;
                ctrsd.Enabled = false;
                ctred.Enabled = false;
                ctrsd.Text = "";
                ctred.Text = "";
            }

        }

        //name
        private void cbname_CheckedChanged(object sender, EventArgs e)
        {
            // Promotion name checkbox handler: the same all-or-nothing rule, driven by the name
            // checkbox's state.
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            Control ctrsd = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            Control ctred = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            // The name checkbox's new state is copied to every promotion column and to the date
            // editors' Enabled flag.
            if (cbpn.Checked)
            {
                cbp.Checked = true;
                cbpn.Checked = true;
                cbst.Checked = true;
                cbfi.Checked = true;
                cbm.Checked = true;
                cbt.Checked = true;
                cbsd.Checked = true;
                cbed.Checked = true;
                ctrsd.Enabled = true;
                ctred.Enabled = true;
            }
            else
            {
                // Unticking the name clears the whole promotion selection and empties the date
                // editors.
                cbp.Checked = false;
                cbpn.Checked = false;
                cbst.Checked = false;
                cbfi.Checked = false;
                cbm.Checked = false;
                cbt.Checked = false;
                cbsd.Checked = false;
                cbed.Checked = false;
                ctrsd.Enabled = false;
                ctred.Enabled = false;
                ctrsd.Text = "";
                ctred.Text = "";
            }
        }

        //Start time
        private void cbbtime_CheckedChanged(object sender, EventArgs e)
        {
            // Promotion start time checkbox handler: the same rule, driven by the start time
            // checkbox.
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            Control ctrsd = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            Control ctred = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            // Ticking the start time selects the full promotion set, including both dates, so
            // Checking has a complete range to validate.
            if (cbst.Checked)
            {
                cbp.Checked = true;
                cbpn.Checked = true;
                cbst.Checked = true;
                cbfi.Checked = true;
                cbm.Checked = true;
                cbt.Checked = true;
                cbsd.Checked = true;
                cbed.Checked = true;
                ctrsd.Enabled = true;
                ctred.Enabled = true;
            }
            else
            {
                // Unticking the start time clears all eight and empties the dates.
                cbp.Checked = false;
                cbpn.Checked = false;
                cbst.Checked = false;
                cbfi.Checked = false;
                cbm.Checked = false;
                cbt.Checked = false;
                cbsd.Checked = false;
                cbed.Checked = false;
                ctrsd.Enabled = false;
                ctred.Enabled = false;
                ctrsd.Text = "";
                ctred.Text = "";
            }
        }

        //end time
        private void cbetime_CheckedChanged(object sender, EventArgs e)
        {
            // Promotion end time checkbox handler: the same rule, driven by the end time checkbox.
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            Control ctrsd = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            Control ctred = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            // The end time's new state decides the whole set, just as any sibling's would.
            if (cbfi.Checked)
            {
                cbp.Checked = true;
                cbpn.Checked = true;
                cbst.Checked = true;
                cbfi.Checked = true;
                cbm.Checked = true;
                cbt.Checked = true;
                cbsd.Checked = true;
                cbed.Checked = true;
                ctrsd.Enabled = true;
                ctred.Enabled = true;
            }
            else
            {
                // Unticking the end time clears the set and the date texts.
                cbp.Checked = false;
                cbpn.Checked = false;
                cbst.Checked = false;
                cbfi.Checked = false;
                cbm.Checked = false;
                cbt.Checked = false;
                cbsd.Checked = false;
                cbed.Checked = false;
                ctrsd.Enabled = false;
                ctred.Enabled = false;
                ctrsd.Text = "";
                ctred.Text = "";
            }
        }

        //mode
        private void cbmode_CheckedChanged(object sender, EventArgs e)
        {
            // Promotion mode checkbox handler: the same rule, driven by the mode checkbox.
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            Control ctrsd = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            Control ctred = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            // Ticking the mode enables both date editors along with selecting every promotion
            // column.
            if (cbm.Checked)
            {
                cbp.Checked = true;
                cbpn.Checked = true;
                cbst.Checked = true;
                cbfi.Checked = true;
                cbm.Checked = true;
                cbt.Checked = true;
                cbsd.Checked = true;
                cbed.Checked = true;
                ctrsd.Enabled = true;
                ctred.Enabled = true;
            }
            else
            {
                // Unticking the mode clears every promotion column and both date texts.
                cbp.Checked = false;
                cbpn.Checked = false;
                cbst.Checked = false;
                cbfi.Checked = false;
                cbm.Checked = false;
                cbt.Checked = false;
                cbsd.Checked = false;
                cbed.Checked = false;
                ctrsd.Enabled = false;
                ctred.Enabled = false;
                ctrsd.Text = "";
                ctred.Text = "";
            }
        }

        //type
        private void cbtype_CheckedChanged(object sender, EventArgs e)
        {
            // Promotion type checkbox handler: the same rule, driven by the type checkbox.
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            Control ctrsd = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            Control ctred = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            // The type checkbox's state is copied to the other seven and to the date editors.
            if (cbt.Checked)
            {
                cbp.Checked = true;
                cbpn.Checked = true;
                cbst.Checked = true;
                cbfi.Checked = true;
                cbm.Checked = true;
                cbt.Checked = true;
                cbsd.Checked = true;
                cbed.Checked = true;
                ctrsd.Enabled = true;
                ctred.Enabled = true;
            }
            else
            {
                // Unticking the type clears the set and empties the date editors.
                cbp.Checked = false;
                cbpn.Checked = false;
                cbst.Checked = false;
                cbfi.Checked = false;
                cbm.Checked = false;
                cbt.Checked = false;
                cbsd.Checked = false;
                cbed.Checked = false;
                ctrsd.Enabled = false;
                ctred.Enabled = false;
                ctrsd.Text = "";
                ctred.Text = "";
            }
        }

        //start date
        private void cbdate_CheckedChanged(object sender, EventArgs e)
        {
            // Promotion start date checkbox handler: the same rule, driven by the start date
            // checkbox. Ticking it enables both date editors so a range can be entered.
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            Control ctrsd = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            Control ctred = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            // The start date's new state is mirrored to the seven siblings and the two date
            // editors.
            if (cbsd.Checked)
            {
                cbp.Checked = true;
                cbpn.Checked = true;
                cbst.Checked = true;
                cbfi.Checked = true;
                cbm.Checked = true;
                cbt.Checked = true;
                cbsd.Checked = true;
                cbed.Checked = true;
                ctrsd.Enabled = true;
                ctred.Enabled = true;
            }
            else
            {
                // Unticking the start date clears the set and empties both dates.
                cbp.Checked = false;
                cbpn.Checked = false;
                cbst.Checked = false;
                cbfi.Checked = false;
                cbm.Checked = false;
                cbt.Checked = false;
                cbsd.Checked = false;
                cbed.Checked = false;
                ctrsd.Enabled = false;
                ctred.Enabled = false;
                ctrsd.Text = "";
                ctred.Text = "";
            }
        }

        //end date
        private void cedate_CheckedChanged(object sender, EventArgs e)
        {
            // Promotion end date checkbox handler: the same rule, driven by the end date checkbox,
            // the last of the eight.
            CheckBox cbp = ctlFilterChild1.FindCheckBoxByColumnName("PromotionPriceA") as CheckBox;
            CheckBox cbpn = ctlFilterChild1.FindCheckBoxByColumnName("PromotionNameA") as CheckBox;
            CheckBox cbst = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartTimeA") as CheckBox;
            CheckBox cbfi = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndTimeA") as CheckBox;
            CheckBox cbm = ctlFilterChild1.FindCheckBoxByColumnName("PromotionModeA") as CheckBox;
            CheckBox cbt = ctlFilterChild1.FindCheckBoxByColumnName("PromotionTypeA") as CheckBox;
            CheckBox cbsd = ctlFilterChild1.FindCheckBoxByColumnName("PromotionStartDateA") as CheckBox;
            CheckBox cbed = ctlFilterChild1.FindCheckBoxByColumnName("PromotionEndDateA") as CheckBox;
            Control ctrsd = ctlFilterChild1.FindCtrByColumnName("PromotionStartDateA");
            Control ctred = ctlFilterChild1.FindCtrByColumnName("PromotionEndDateA");
            // The end date's new state is mirrored to the other seven checkboxes and to both date
            // editors.
            if (cbed.Checked)
            {
                cbp.Checked = true;
                cbpn.Checked = true;
                cbst.Checked = true;
                cbfi.Checked = true;
                cbm.Checked = true;
                cbt.Checked = true;
                cbsd.Checked = true;
                cbed.Checked = true;
                ctrsd.Enabled = true;
                ctred.Enabled = true;
            }
            else
            {
                // Unticking the end date clears all eight checkboxes, disables both date editors
                // and empties their texts.
                cbp.Checked = false;
                cbpn.Checked = false;
                cbst.Checked = false;
                cbfi.Checked = false;
                cbm.Checked = false;
                cbt.Checked = false;
                cbsd.Checked = false;
                cbed.Checked = false;
                ctrsd.Enabled = false;
                ctred.Enabled = false;
                ctrsd.Text = "";
                ctred.Text = "";
            }
        }
        #endregion
    }
}
