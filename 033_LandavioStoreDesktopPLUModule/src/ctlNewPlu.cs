/*
 * Adds PLU behaviour to the new/edit control inherited from ctlBaseNewEdit. On Load it finds child
 * controls by name with GetCtlByName and wires unit combos to the editors they govern. It also
 * loads stagger price sets, and its overrides check promotion A's dates and save a changed stagger
 * price set through MyModule. Five date fields (packed, sell-by, best-before and customer-defined
 * A and B) each swap a text box for a MyDateEdit in the same TableLayoutPanel cell while their
 * unit combo reads "date" or "time", and swap back otherwise. Per-field flags decide whether a
 * value is kept or cleared on each swap. Six price groups, A to F, unlock their description, count
 * and quantity-pricing fields only while the unit reads "PCS", and every missing control makes its
 * wiring return early.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;

namespace Landavio.Store.Desktop.PLUModule
{
    /// <summary>
    /// Every member reads m_obj, m_isNew and GetCtlByName from the base class instead of keeping
    /// its own copies. m_obj has to be a Plu for the stagger price load and save to do anything.
    /// </summary>
    public class ctlNewPlu : ctlBaseNewEdit
    {
        /// <summary>
        /// Packed date group: the unit combo, the text box it drives, and the DataFields taken from
        /// that text box's Tag. The unsuffixed set serves PackedDate. Suffix 1 serves SellByDate, 2
        /// BestBeforeDate, 3 CustomerDefineDateA and 4 CustomerDefineDateB.
        /// </summary>
        MyTextBox mtbValue;
        MyComboBoxEditEntity mcbeType;
        /// <summary>
        /// Kept so the date editor built later can take the same FieldName and Tag as the text box
        /// it stands in for.
        /// </summary>
        DataFields dataFields;

        /// <summary>
        /// Created by the first "date" or "time" selection and reused afterwards; nothing here sets
        /// it back to null. It and mtbValue take turns in the same layout cell.
        /// </summary>
        MyDateEdit mde;

        MyTextBox mtbValue1;
        MyComboBoxEditEntity mcbeType1;
        DataFields dataFields1;

        MyDateEdit mde1;

        MyTextBox mtbValue2;
        MyComboBoxEditEntity mcbeType2;
        DataFields dataFields2;

        MyDateEdit mde2;

        MyTextBox mtbValue3;
        MyComboBoxEditEntity mcbeType3;
        DataFields dataFields3;

        MyDateEdit mde3;

        MyTextBox mtbValue4;
        MyComboBoxEditEntity mcbeType4;
        DataFields dataFields4;

        MyDateEdit mde4;

        /// <summary>
        /// Set true when the matching customer-defined date editor is first created and false when
        /// the unit moves to anything other than "date" or "time". While true, the date branch
        /// keeps a value copied from the text box; while false it blanks the editor.
        /// </summary>
        bool m_isNewCusDateA = false;
        bool m_isNewCusDateB = false;

        /// <summary>
        /// Same rule as the customer-date flags, for the packed, sell-by and best-before editors.
        /// </summary>
        bool m_isNewPackedDate = false;
        bool m_isNewSellByDate = false;
        bool m_isNewBestBeforeDate = false;
        /// <summary>
        /// Seeded from m_isNew in the Load handler. While a flag is false, the first non-date,
        /// non-time pass for a field that never had a date editor keeps the text box's text and
        /// flips the flag. After that, every such pass clears the text.
        /// </summary>
        bool m_isNewAllPackedDate = false;
        bool m_isNewAllSellByDate = false;
        bool m_isNewAllBestBeforeDate = false;
        bool m_isNewAllCusDateA = false;
        bool m_isNewAllCusDateB = false;
        /// <summary>
        /// Price unit combos and stagger price controls for groups A to F, filled by InitPriceUnit1
        /// to InitPriceUnit6. The combo is looked up by the same PriceUnitX_ name that InitPriceN
        /// uses for mcbePriceX.
        /// </summary>
        MyComboBoxEditEntity mcbePriceUnitA;
        ctlStaggerPriceMain txtPriceStaggerA;
        MyComboBoxEditEntity mcbePriceUnitB;
        ctlStaggerPriceMain txtPriceStaggerB;

        MyComboBoxEditEntity mcbePriceUnitC;
        ctlStaggerPriceMain txtPriceStaggerC;

        MyComboBoxEditEntity mcbePriceUnitD;
        ctlStaggerPriceMain txtPriceStaggerD;

        MyComboBoxEditEntity mcbePriceUnitE;
        ctlStaggerPriceMain txtPriceStaggerE;

        MyComboBoxEditEntity mcbePriceUnitF;
        ctlStaggerPriceMain txtPriceStaggerF;
        /// <summary>
        /// Per price group: the unit combo, the PriceUnitDes text box, the PluCount text box and
        /// the QuantityPricingFlag check. The three dependents are editable only while the combo's
        /// current value is exactly "PCS".
        /// </summary>
        MyComboBoxEditEntity mcbePriceA;
        MyTextBox txtPriceA;
        MyTextBox txtPriceA1;
        MyCheckEdit cePriceA;
        MyComboBoxEditEntity mcbePriceB;
        MyTextBox txtPriceB;
        MyTextBox txtPriceB1;
        MyCheckEdit cePriceB;

        MyComboBoxEditEntity mcbePriceC;
        MyTextBox txtPriceC;
        MyTextBox txtPriceC1;
        MyCheckEdit cePriceC;

        MyComboBoxEditEntity mcbePriceD;
        MyTextBox txtPriceD;
        MyTextBox txtPriceD1;
        MyCheckEdit cePriceD;

        MyComboBoxEditEntity mcbePriceE;
        MyTextBox txtPriceE;
        MyTextBox txtPriceE1;
        MyCheckEdit cePriceE;

        MyComboBoxEditEntity mcbePriceF;
        MyTextBox txtPriceF;
        MyTextBox txtPriceF1;
        MyCheckEdit cePriceF;

        public ctlNewPlu()
        {
            // All wiring happens in the Load handler rather than here, and it reads m_isNew and
            // the named child controls at that point.
            this.Load += new EventHandler(ctlNewPlu_Load);
        }

        #region --可重写方法

        /// <summary>
        /// 新增登录页面保存Strager价格
        /// </summary>
        public override void SavePluStragger()
        {
            // Leaves without saving unless m_obj is a Plu and that Plu reports a changed stagger
            // price index.
            if (m_obj == null)
            {
                return;
            }
            Plu plu = m_obj as Plu;
            if (plu == null)
            {
                return;
            }

            // An empty ChangedPluStaggerPriceIndex is the signal that no stagger set was touched,
            // so MyModule is not called at all.
            if (string.IsNullOrEmpty(plu.ChangedPluStaggerPriceIndex))
            {
                return;
            }

            // ToList snapshots the entity's collection so the loop and the save work on one fixed
            // list. Each item then gets its Plu reference set to this plu. The list is passed to
            // SaveStaggerPrice together with the changed index and the Plu's Id.
            List<PluStaggerPrice> pluStaggerPriceList = plu.PluStaggerPrices.ToList();
            string currentPriceIndex = plu.ChangedPluStaggerPriceIndex;
            foreach (PluStaggerPrice item in pluStaggerPriceList)
            {
                item.Plu = plu;
            }
            MyModule.Instance.SaveStaggerPrice(pluStaggerPriceList, currentPriceIndex, plu.Id);
        }

        #region --扩展检查方法
        /// <summary>
        /// Checks only the promotion A start and end fields and returns true when they are
        /// consistent or when any of the four controls is absent. Returns false with a tip on the
        /// first offending control. m_obj being null fails the check outright.
        /// </summary>
        public override bool Checking()
        {
            if (m_obj == null)
            {
                return false;
            }

            Control ctlShow = null;

            // All four promotion A controls must be found. If any lookup returns null, the check
            // is skipped and the method falls through to true.
            Control ctlNewPromotionStartDateA = GetCtlByName("PromotionStartDateA");
            Control ctlNewPromotionEndDateA = GetCtlByName("PromotionEndDateA");
            Control ctlNewPromotionStartTimeA = GetCtlByName("PromotionStartTimeA");
            Control ctlNewPromotionEndTimeA = GetCtlByName("PromotionEndTimeA");
            if (ctlNewPromotionStartDateA != null
                && ctlNewPromotionEndDateA != null
                && ctlNewPromotionStartTimeA != null
                && ctlNewPromotionEndTimeA != null)
            {
                // When the two date texts match exactly, including both being empty, only the time
                // pair is checked. Otherwise only the date pair is checked and the times are
                // ignored.
                if (ctlNewPromotionStartDateA.Text == ctlNewPromotionEndDateA.Text)
                {
                    // A start time with no end time, or the reverse, fails with the same message.
                    // The tip goes on whichever of the two is empty.
                    if (string.IsNullOrEmpty(ctlNewPromotionStartTimeA.Text)
                        && !string.IsNullOrEmpty(ctlNewPromotionEndTimeA.Text))
                    {
                        if (ctlShow == null)
                        {
                            ctlShow = ctlNewPromotionStartTimeA;
                        }
                        ErrorNote.ShowTip(
                            ctlNewPromotionStartTimeA,
                            LanguageTranslate.GetText("message_error_promotion_begin_time_end_time_empty"));

                        return false;
                    }

                    if (!string.IsNullOrEmpty(ctlNewPromotionStartTimeA.Text)
                      && string.IsNullOrEmpty(ctlNewPromotionEndTimeA.Text))
                    {
                        if (ctlShow == null)
                        {
                            ctlShow = ctlNewPromotionEndTimeA;
                        }
                        ErrorNote.ShowTip(
                            ctlNewPromotionEndTimeA,
                            LanguageTranslate.GetText("message_error_promotion_begin_time_end_time_empty"));
                        return false;
                    }

                    // DateTime.Parse on a time-only string fills in today's date, so this compares
                    // times of day. For example, start 10:00:00 and end 09:30:00 fail on the end
                    // time. Equal times pass because only a strictly later start is rejected. Text
                    // that does not parse throws FormatException here instead of returning false.
                    if (!string.IsNullOrEmpty(ctlNewPromotionStartTimeA.Text)
                      && !string.IsNullOrEmpty(ctlNewPromotionEndTimeA.Text))
                    {
                        DateTime startDateTime = DateTime.Parse(ctlNewPromotionStartTimeA.Text);
                        DateTime endDateTime = DateTime.Parse(ctlNewPromotionEndTimeA.Text);

                        if (startDateTime > endDateTime)
                        {
                            if (ctlShow == null)
                            {
                                ctlShow = ctlNewPromotionEndTimeA;
                            }
                            ErrorNote.ShowTip(
                                ctlNewPromotionEndTimeA,
                                LanguageTranslate.GetText("message_error_report_date_time_start_end_time"));
                            return false;
                        }
                    }
                }
                else
                {
                    // Dates differ here, so one of them being empty is the first failure checked.
                    // The tip goes on the empty date control.
                    if (string.IsNullOrEmpty(ctlNewPromotionStartDateA.Text)
                      && !string.IsNullOrEmpty(ctlNewPromotionEndDateA.Text))
                    {
                        if (ctlShow == null)
                        {
                            ctlShow = ctlNewPromotionStartDateA;
                        }
                        ErrorNote.ShowTip(
                            ctlNewPromotionStartDateA,
                            LanguageTranslate.GetText("message_error_promotion_begin_date_end_date_empty"));
                        return false;
                    }

                    if (!string.IsNullOrEmpty(ctlNewPromotionStartDateA.Text)
                      && string.IsNullOrEmpty(ctlNewPromotionEndDateA.Text))
                    {
                        if (ctlShow == null)
                        {
                            ctlShow = ctlNewPromotionEndDateA;
                        }
                        ErrorNote.ShowTip(
                            ctlNewPromotionEndDateA,
                            LanguageTranslate.GetText("message_error_promotion_begin_date_end_date_empty"));
                        return false;
                    }

                    // Both dates are parsed with the current culture and compared. A start one day
                    // after the end fails with the tip on the end date, while any start on or
                    // before the end passes.
                    if (!string.IsNullOrEmpty(ctlNewPromotionStartDateA.Text)
                      && !string.IsNullOrEmpty(ctlNewPromotionEndDateA.Text))
                    {
                        DateTime startDateTime = DateTime.Parse(ctlNewPromotionStartDateA.Text);
                        DateTime endDateTime = DateTime.Parse(ctlNewPromotionEndDateA.Text);

                        if (startDateTime > endDateTime)
                        {
                            if (ctlShow == null)
                            {
                                ctlShow = ctlNewPromotionEndDateA;
                            }
                            ErrorNote.ShowTip(
                                ctlNewPromotionEndDateA,
                                LanguageTranslate.GetText("message_error_promotion_date_time_greater_end_time"));

                            return false;
                        }
                    }
                }
            }

            // Reached when every present check passed, or when any of the four controls was
            // missing.
            return true;
        }
        #endregion
        #endregion

        #region --ctlNewPlu_Load
        private void ctlNewPlu_Load(object sender, EventArgs e)
        {
            // For a new record every "All" flag starts true, so the first non-date pass on each
            // date field clears its text box. For an existing record they start false, so that
            // first pass keeps the loaded text.
            m_isNewAllPackedDate = m_isNew;
            m_isNewAllSellByDate = m_isNew;
            m_isNewAllBestBeforeDate = m_isNew;
            m_isNewAllCusDateA = m_isNew;
            m_isNewAllCusDateB = m_isNew;
            // Dates first, then price groups, then stagger prices. InitPriceN and InitPriceUnitN
            // both look up the same PriceUnitX_ combo; only InitPriceN subscribes to its changes.
            InitDate1();
            InitDate2();
            InitDate3();
            InitDate4();
            InitDate5();

            InitPrice1();
            InitPrice2();
            InitPrice3();
            InitPrice4();
            InitPrice5();
            InitPrice6();

            InitPriceUnit1();
            InitPriceUnit2();
            InitPriceUnit3();
            InitPriceUnit4();
            InitPriceUnit5();
            InitPriceUnit6();
        }
        #endregion

        /// <summary>
        /// Loads price set A into the PriceStaggerA control. Each later InitPriceUnitN repeats this
        /// with its own letter and index.
        /// </summary>
        void InitPriceUnit1()
        {
            Control ctlPriceUnitA_ = GetCtlByName("PriceUnitA_");
            Control ctlStaggerPriceUnitA = GetCtlByName("PriceStaggerA");
            // Without a PriceStaggerA control nothing is assigned, not even the unit combo field.
            if (ctlStaggerPriceUnitA == null)
            {
                return;
            }

            ctlStaggerPriceMain ctlStaggerPriceMain = new ctlStaggerPriceMain();

            ctlStaggerPriceMain.simpleButton1.Visible = true;
            mcbePriceUnitA = ctlPriceUnitA_ as MyComboBoxEditEntity;
            // The control found must really be a ctlStaggerPriceMain. Any other type leaves
            // txtPriceStaggerA null and skips the load.
            txtPriceStaggerA = ctlStaggerPriceUnitA as ctlStaggerPriceMain;
            if (txtPriceStaggerA == null)
            {
                return;
            }

            // Index 0 selects set A; B to F use 1 to 5. For an unsaved PLU the list passed in is
            // null.
            txtPriceStaggerA.LoadData(this.GetPluStaggerPrice(0), 0);
        }

        /// <summary>
        /// Returns the stored stagger prices for one price index of the current Plu, or null when
        /// there is no Plu to read from. The list comes from MyModule.
        /// </summary>
        private List<PluStaggerPrice> GetPluStaggerPrice(short priceIndex)
        {
            if (m_obj == null)
            {
                return null;
            }

            Plu plu = m_obj as Plu;
            // A Plu with an empty Id has no stored record to query, so null is returned instead of
            // calling MyModule.
            if (plu == null || string.IsNullOrEmpty(plu.Id))
            {
                return null;
            }

            return MyModule.Instance.LoadAllPluStaggerPrice(plu.Id, priceIndex);
        }

        /// <summary>
        /// Same as InitPriceUnit1 for group B: PriceUnitB_, PriceStaggerB, index 1.
        /// </summary>
        void InitPriceUnit2()
        {
            Control ctlPriceUnitB_ = GetCtlByName("PriceUnitB_");
            Control ctlStaggerPriceUnitB = GetCtlByName("PriceStaggerB");
            if (ctlStaggerPriceUnitB == null)
            {
                return;
            }

            ctlStaggerPriceMain ctlStaggerPriceMain = new ctlStaggerPriceMain();

            ctlStaggerPriceMain.simpleButton1.Visible = true;
            mcbePriceUnitB = ctlPriceUnitB_ as MyComboBoxEditEntity;
            txtPriceStaggerB = ctlStaggerPriceUnitB as ctlStaggerPriceMain;
            if (txtPriceStaggerB == null)
            {
                return;
            }

            // Index 1 is the B price set; GetPluStaggerPrice yields null for an unsaved PLU.
            txtPriceStaggerB.LoadData(this.GetPluStaggerPrice(1), 1);
        }

        /// <summary>
        /// Same as InitPriceUnit1 for group C: PriceUnitC_, PriceStaggerC, index 2.
        /// </summary>
        void InitPriceUnit3()
        {
            Control ctlPriceUnitC_ = GetCtlByName("PriceUnitC_");
            Control ctlStaggerPriceUnitC = GetCtlByName("PriceStaggerC");
            if (ctlStaggerPriceUnitC == null)
            {
                return;
            }

            ctlStaggerPriceMain ctlStaggerPriceMain = new ctlStaggerPriceMain();

            ctlStaggerPriceMain.simpleButton1.Visible = true;
            mcbePriceUnitC = ctlPriceUnitC_ as MyComboBoxEditEntity;
            txtPriceStaggerC = ctlStaggerPriceUnitC as ctlStaggerPriceMain;
            if (txtPriceStaggerC == null)
            {
                return;
            }

            txtPriceStaggerC.LoadData(this.GetPluStaggerPrice(2), 2);
        }
        /// <summary>
        /// Same as InitPriceUnit1 for group D: PriceUnitD_, PriceStaggerD, index 3.
        /// </summary>
        void InitPriceUnit4()
        {
            Control ctlPriceUnitD_ = GetCtlByName("PriceUnitD_");
            Control ctlStaggerPriceUnitD = GetCtlByName("PriceStaggerD");
            if (ctlStaggerPriceUnitD == null)
            {
                return;
            }

            ctlStaggerPriceMain ctlStaggerPriceMain = new ctlStaggerPriceMain();

            ctlStaggerPriceMain.simpleButton1.Visible = true;
            mcbePriceUnitD = ctlPriceUnitD_ as MyComboBoxEditEntity;
            txtPriceStaggerD = ctlStaggerPriceUnitD as ctlStaggerPriceMain;
            if (txtPriceStaggerD == null)
            {
                return;
            }

            txtPriceStaggerD.LoadData(this.GetPluStaggerPrice(3), 3);
        }

        /// <summary>
        /// Same as InitPriceUnit1 for group E: PriceUnitE_, PriceStaggerE, index 4.
        /// </summary>
        void InitPriceUnit5()
        {
            Control ctlPriceUnitE_ = GetCtlByName("PriceUnitE_");
            Control ctlStaggerPriceUnitE = GetCtlByName("PriceStaggerE");
            if (ctlStaggerPriceUnitE == null)
            {
                return;
            }

            ctlStaggerPriceMain ctlStaggerPriceMain = new ctlStaggerPriceMain();

            ctlStaggerPriceMain.simpleButton1.Visible = true;
            mcbePriceUnitE = ctlPriceUnitE_ as MyComboBoxEditEntity;
            txtPriceStaggerE = ctlStaggerPriceUnitE as ctlStaggerPriceMain;
            if (txtPriceStaggerE == null)
            {
                return;
            }

            txtPriceStaggerE.LoadData(this.GetPluStaggerPrice(4), 4);
        }
        /// <summary>
        /// Same as InitPriceUnit1 for group F: PriceUnitF_, PriceStaggerF, index 5.
        /// </summary>
        void InitPriceUnit6()
        {
            Control ctlPriceUnitF_ = GetCtlByName("PriceUnitF_");
            Control ctlStaggerPriceUnitF = GetCtlByName("PriceStaggerF");
            if (ctlStaggerPriceUnitF == null)
            {
                return;
            }

            ctlStaggerPriceMain ctlStaggerPriceMain = new ctlStaggerPriceMain();

            ctlStaggerPriceMain.simpleButton1.Visible = true;
            mcbePriceUnitF = ctlPriceUnitF_ as MyComboBoxEditEntity;
            txtPriceStaggerF = ctlStaggerPriceUnitF as ctlStaggerPriceMain;
            if (txtPriceStaggerF == null)
            {
                return;
            }

            txtPriceStaggerF.LoadData(this.GetPluStaggerPrice(5), 5);
        }
        #region  --InitPrice1
        /// <summary>
        /// Binds price group A and sets its dependents' initial read-only state from the current
        /// unit, without clearing any loaded values.
        /// </summary>
        void InitPrice1()
        {
            Control ctlPriceA_ = GetCtlByName("PriceUnitA_");
            Control ctlPriceDesA = GetCtlByName("PriceUnitDesA");
            Control ctlPluCountA = GetCtlByName("PluCountA");
            Control ctlQuantityPricingFlagA = GetCtlByName("QuantityPricingFlagA");

            // Each lookup is cast separately. A control of another type becomes null and is then
            // skipped, just like a missing one.
            mcbePriceA = ctlPriceA_ as MyComboBoxEditEntity;
            txtPriceA = ctlPriceDesA as MyTextBox;
            txtPriceA1 = ctlPluCountA as MyTextBox;
            cePriceA = ctlQuantityPricingFlagA as MyCheckEdit;

            // Without the unit combo no handler is attached and the dependents are left as they
            // are.
            if (mcbePriceA == null)
            {
                return;
            }

            // Subscribed once, at Load. The initial state below is applied directly rather than
            // through the handler, which would also blank the fields.
            mcbePriceA.SelectedIndexChanged += new EventHandler(mcbePriceA_SelectedIndexChanged);

            if (txtPriceA != null)
            {
                // The comparison is exact and case-sensitive: only "PCS" unlocks the field. Any
                // other unit, including no selection, makes it read-only.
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
        /// On a user change the read-only state is recomputed and all three dependents are emptied
        /// or unchecked. For example, switching from PCS to another unit empties and locks them.
        /// Switching back to PCS leaves them empty but editable, so no value entered under one unit
        /// survives into another.
        /// </summary>
        private void mcbePriceA_SelectedIndexChanged(object sender, EventArgs e)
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
        #endregion
        #region  --InitPrice2
        /// <summary>
        /// Same as InitPrice1 for group B: PriceUnitB_, PriceUnitDesB, PluCountB,
        /// QuantityPricingFlagB.
        /// </summary>
        void InitPrice2()
        {
            Control ctlPriceB_ = GetCtlByName("PriceUnitB_");
            Control ctlPriceDesB = GetCtlByName("PriceUnitDesB");
            Control ctlPluCountB = GetCtlByName("PluCountB");
            Control ctlQuantityPricingFlagB = GetCtlByName("QuantityPricingFlagB");

            mcbePriceB = ctlPriceB_ as MyComboBoxEditEntity;
            txtPriceB = ctlPriceDesB as MyTextBox;
            txtPriceB1 = ctlPluCountB as MyTextBox;
            cePriceB = ctlQuantityPricingFlagB as MyCheckEdit;

            if (mcbePriceB == null)
            {
                return;
            }

            // Attached only when the B unit combo was found as a MyComboBoxEditEntity.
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
        /// Same reset as group A. Each change re-locks or unlocks the B dependents and clears their
        /// content.
        /// </summary>
        private void mcbePriceB_SelectedIndexChanged(object sender, EventArgs e)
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
        #endregion
        #region  --InitPrice3
        /// <summary>
        /// Same as InitPrice1 for group C: PriceUnitC_, PriceUnitDesC, PluCountC,
        /// QuantityPricingFlagC.
        /// </summary>
        void InitPrice3()
        {
            Control ctlPriceC_ = GetCtlByName("PriceUnitC_");
            Control ctlPriceDesC = GetCtlByName("PriceUnitDesC");
            Control ctlPluCountC = GetCtlByName("PluCountC");
            Control ctlQuantityPricingFlagC = GetCtlByName("QuantityPricingFlagC");

            mcbePriceC = ctlPriceC_ as MyComboBoxEditEntity;
            txtPriceC = ctlPriceDesC as MyTextBox;
            txtPriceC1 = ctlPluCountC as MyTextBox;
            cePriceC = ctlQuantityPricingFlagC as MyCheckEdit;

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
        /// Same reset as group A, applied to the C dependents.
        /// </summary>
        private void mcbePriceC_SelectedIndexChanged(object sender, EventArgs e)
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
        #endregion
        #region  --InitPrice4
        /// <summary>
        /// Same as InitPrice1 for group D: PriceUnitD_, PriceUnitDesD, PluCountD,
        /// QuantityPricingFlagD.
        /// </summary>
        void InitPrice4()
        {
            Control ctlPriceD_ = GetCtlByName("PriceUnitD_");
            Control ctlPriceDesD = GetCtlByName("PriceUnitDesD");
            Control ctlPluCountD = GetCtlByName("PluCountD");
            Control ctlQuantityPricingFlagD = GetCtlByName("QuantityPricingFlagD");

            mcbePriceD = ctlPriceD_ as MyComboBoxEditEntity;
            txtPriceD = ctlPriceDesD as MyTextBox;
            txtPriceD1 = ctlPluCountD as MyTextBox;
            cePriceD = ctlQuantityPricingFlagD as MyCheckEdit;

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
        /// Same reset as group A, applied to the D dependents.
        /// </summary>
        private void mcbePriceD_SelectedIndexChanged(object sender, EventArgs e)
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
        #endregion
        #region  --InitPrice5
        /// <summary>
        /// Same as InitPrice1 for group E: PriceUnitE_, PriceUnitDesE, PluCountE,
        /// QuantityPricingFlagE.
        /// </summary>
        void InitPrice5()
        {
            Control ctlPriceE_ = GetCtlByName("PriceUnitE_");
            Control ctlPriceDesE = GetCtlByName("PriceUnitDesE");
            Control ctlPluCountE = GetCtlByName("PluCountE");
            Control ctlQuantityPricingFlagE = GetCtlByName("QuantityPricingFlagE");

            mcbePriceE = ctlPriceE_ as MyComboBoxEditEntity;
            txtPriceE = ctlPriceDesE as MyTextBox;
            txtPriceE1 = ctlPluCountE as MyTextBox;
            cePriceE = ctlQuantityPricingFlagE as MyCheckEdit;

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
        /// Same reset as group A, applied to the E dependents.
        /// </summary>
        private void mcbePriceE_SelectedIndexChanged(object sender, EventArgs e)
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
        #endregion
        #region  --InitPrice6
        /// <summary>
        /// Same as InitPrice1 for group F: PriceUnitF_, PriceUnitDesF, PluCountF,
        /// QuantityPricingFlagF.
        /// </summary>
        void InitPrice6()
        {
            Control ctlPriceF_ = GetCtlByName("PriceUnitF_");
            Control ctlPriceDesF = GetCtlByName("PriceUnitDesF");
            Control ctlPluCountF = GetCtlByName("PluCountF");
            Control ctlQuantityPricingFlagF = GetCtlByName("QuantityPricingFlagF");

            mcbePriceF = ctlPriceF_ as MyComboBoxEditEntity;
            txtPriceF = ctlPriceDesF as MyTextBox;
            txtPriceF1 = ctlPluCountF as MyTextBox;
            cePriceF = ctlQuantityPricingFlagF as MyCheckEdit;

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
        /// Same reset as group A, applied to the F dependents.
        /// </summary>
        private void mcbePriceF_SelectedIndexChanged(object sender, EventArgs e)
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
        #endregion


        #region --InitDate1
        /// <summary>
        /// Wires the packed date field: binds the unit combo and text box, sets up validation, then
        /// applies the current unit once. InitDate2 to InitDate5 follow the same steps for their
        /// own fields.
        /// </summary>
        private void InitDate1()
        {
            Control ctlPackedDateUnit_ = GetCtlByName("PackedDateUnit_");
            Control ctlPackedDate = GetCtlByName("PackedDate");
            // Both named controls must exist and have the expected types, otherwise this field is
            // left unwired.
            if (ctlPackedDateUnit_ == null || ctlPackedDate == null)
            {
                return;
            }

            mcbeType = ctlPackedDateUnit_ as MyComboBoxEditEntity;
            mtbValue = ctlPackedDate as MyTextBox;
            if (mcbeType == null || mtbValue == null)
            {
                return;
            }

            // Only this field trims its unit list. The second RemoveAt runs on the already
            // shortened list, so it takes what was originally at position 4. For example, items a
            // b c d e become a b d e and then a b d, so the list must start with at least five
            // items.
            mcbeType.Properties.Items.RemoveAt(2);
            mcbeType.Properties.Items.RemoveAt(3);

            // The text box's Tag must hold a DataFields. Its ValidationInfo configures the text
            // box, and its FieldName and the object itself are later copied onto the date editor.
            dataFields = ctlPackedDate.Tag as DataFields;
            mtbValue.Init(dataFields.ValidationInfo);

            mcbeType.SelectedIndexChanged += new EventHandler(mcbeType_SelectedIndexChanged);
            // The handler ignores sender and e, so passing null simply applies the unit already
            // selected at load time.
            this.mcbeType_SelectedIndexChanged(null, null);
        }
        #endregion

        #region --InitDate2
        /// <summary>
        /// Wires the sell-by date field exactly like InitDate1, but keeps the full unit list.
        /// </summary>
        private void InitDate2()
        {
            Control ctlSellByDateUnit_ = GetCtlByName("SellByDateUnit_");
            Control ctlSellByDate = GetCtlByName("SellByDate");
            if (ctlSellByDateUnit_ == null || ctlSellByDate == null)
            {
                return;
            }

            mcbeType1 = ctlSellByDateUnit_ as MyComboBoxEditEntity;
            mtbValue1 = ctlSellByDate as MyTextBox;
            if (mcbeType1 == null || mtbValue1 == null)
            {
                return;
            }

            // Same precondition as the packed field: SellByDate's Tag must hold a DataFields.
            dataFields1 = ctlSellByDate.Tag as DataFields;
            mtbValue1.Init(dataFields1.ValidationInfo);

            mcbeType1.SelectedIndexChanged += new EventHandler(mcbeType1_SelectedIndexChanged);
            this.mcbeType1_SelectedIndexChanged(null, null);
        }
        #endregion

        #region --InitDate3
        /// <summary>
        /// Wires the best-before date field exactly like InitDate2.
        /// </summary>
        private void InitDate3()
        {
            Control ctlBestBeforeDateUnit_ = GetCtlByName("BestBeforeDateUnit_");
            Control ctlBestBeforeDate = GetCtlByName("BestBeforeDate");
            if (ctlBestBeforeDateUnit_ == null || ctlBestBeforeDate == null)
            {
                return;
            }

            mcbeType2 = ctlBestBeforeDateUnit_ as MyComboBoxEditEntity;
            mtbValue2 = ctlBestBeforeDate as MyTextBox;
            if (mcbeType2 == null || mtbValue2 == null)
            {
                return;
            }

            dataFields2 = ctlBestBeforeDate.Tag as DataFields;
            mtbValue2.Init(dataFields2.ValidationInfo);

            mcbeType2.SelectedIndexChanged += new EventHandler(mcbeType2_SelectedIndexChanged);
            this.mcbeType2_SelectedIndexChanged(null, null);
        }
        #endregion

        #region --InitDate4
        /// <summary>
        /// Wires customer-defined date A exactly like InitDate2.
        /// </summary>
        private void InitDate4()
        {
            Control ctlCustomerDefineDateUnitA_ = GetCtlByName("CustomerDefineDateUnitA_");
            Control ctlCustomerDefineDateA = GetCtlByName("CustomerDefineDateA");
            if (ctlCustomerDefineDateUnitA_ == null || ctlCustomerDefineDateA == null)
            {
                return;
            }

            mcbeType3 = ctlCustomerDefineDateUnitA_ as MyComboBoxEditEntity;
            mtbValue3 = ctlCustomerDefineDateA as MyTextBox;
            if (mcbeType3 == null || mtbValue3 == null)
            {
                return;
            }

            dataFields3 = ctlCustomerDefineDateA.Tag as DataFields;
            mtbValue3.Init(dataFields3.ValidationInfo);

            mcbeType3.SelectedIndexChanged += new EventHandler(mcbeType3_SelectedIndexChanged);
            this.mcbeType3_SelectedIndexChanged(null, null);
        }
        #endregion

        #region --InitDate5
        /// <summary>
        /// Wires customer-defined date B exactly like InitDate2.
        /// </summary>
        private void InitDate5()
        {
            Control ctlCustomerDefineDateUnitB_ = GetCtlByName("CustomerDefineDateUnitB_");
            Control ctlCustomerDefineDateB = GetCtlByName("CustomerDefineDateB");
            if (ctlCustomerDefineDateUnitB_ == null || ctlCustomerDefineDateB == null)
            {
                return;
            }

            mcbeType4 = ctlCustomerDefineDateUnitB_ as MyComboBoxEditEntity;
            mtbValue4 = ctlCustomerDefineDateB as MyTextBox;
            if (mcbeType4 == null || mtbValue4 == null)
            {
                return;
            }

            dataFields4 = ctlCustomerDefineDateB.Tag as DataFields;
            mtbValue4.Init(dataFields4.ValidationInfo);

            mcbeType4.SelectedIndexChanged += new EventHandler(mcbeType4_SelectedIndexChanged);
            this.mcbeType4_SelectedIndexChanged(null, null);
        }
        #endregion
        #region --mcbeType4_SelectedIndexChanged
        /// <summary>
        /// Applies the CustomerDefineDateB unit: "date" and "time" show a MyDateEdit in the text
        /// box's layout cell, and any other unit restores the text box. The same three-way logic is
        /// repeated for the other four date fields below.
        /// </summary>
        void mcbeType4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType4.GetCurrent() == "date")
            {
                if (mde4 == null)
                {
                    // The flag marks a freshly built editor, the only case in which the date
                    // branch keeps a copied value.
                    m_isNewCusDateB = true;
                    mde4 = new MyDateEdit();
                }
                // Buttons are rebuilt on every pass so the one editor can move between modes
                // without piling up buttons. Date mode gets a single Combo drop-down button; time
                // mode clears them and adds none.
                mde4.Properties.Buttons.Clear();
                mde4.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));

                string dateFormat = IniSetting.DateFormat;

                mde4.Init(dateFormat);

                mde4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde4.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                // The editor takes the text box's field name and DataFields, so it is identified
                // the same way as the control it replaces.
                mde4.Name = dataFields4.FieldName;
                mde4.Tag = dataFields4;

                // Convert.ToDateTime serves only as a test. Parseable text is copied into the
                // editor; otherwise the exception is swallowed and the editor keeps its earlier
                // text. An empty text box throws FormatException, so nothing is copied.
                try
                {
                    Convert.ToDateTime(mtbValue4.Text);
                    mde4.Text = mtbValue4.Text;
                }
                catch
                {
                }

                // The text box is cleared because it is about to leave the layout, and its text
                // should not be read later.
                mtbValue4.Text = "";

                // A reused editor has this flag false once the unit has passed through a non-date
                // value. In that case the date starts blank even if text was copied. Example:
                // date, then weight, then date again gives an empty editor.
                if (!m_isNewCusDateB)
                {
                    mde4.Text = "";
                }

                // After removal the text box has no Parent. So on a date-to-time switch the editor
                // already sits in the cell, this block is skipped, and the editor is only
                // reconfigured.
                if (mtbValue4.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue4.Parent as TableLayoutPanel;
                    // Layout is suspended so the removal and the insertion into the same column
                    // and row are laid out once. Column and row are read before removing the text
                    // box.
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue4);
                    int row = parentLayout.GetRow(mtbValue4);
                    parentLayout.Controls.Remove(mtbValue4);
                    parentLayout.Controls.Add(mde4, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else if (mcbeType4.GetCurrent() == "time")
            {
                // Time mode uses a fixed 24-hour format regardless of IniSetting.DateFormat.
                string dateFormat = "HH:mm:ss";
                if (mde4 == null)
                {
                    m_isNewCusDateB = true;
                    mde4 = new MyDateEdit();
                }
                mde4.Properties.Buttons.Clear();
                mde4.Init(dateFormat);

                mde4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde4.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde4.Name = dataFields4.FieldName;
                mde4.Tag = dataFields4;

                // The editor gets the text box's value when it parses and 00:00:00 otherwise.
                // Coming from date mode, the text box has already been emptied, so time mode
                // always starts at 00:00:00.
                if (!string.IsNullOrEmpty(mtbValue4.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue4.Text);
                        mde4.Text = mtbValue4.Text;
                    }
                    catch
                    {
                        mde4.Text = "00:00:00";
                    }
                }
                else
                {
                    mde4.Text = "00:00:00";
                }

                mtbValue4.Text = "";

                if (mtbValue4.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue4.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue4);
                    int row = parentLayout.GetRow(mtbValue4);
                    parentLayout.Controls.Remove(mtbValue4);
                    parentLayout.Controls.Add(mde4, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else
            {
                // A non-date unit always resets the flag, so a later return to date mode blanks
                // the reused editor.
                m_isNewCusDateB = false;
                if (mde4 != null)
                {
                    // The editor is swapped back into its own cell. The restored text box is then
                    // emptied, since its old value was moved or cleared.
                    if (mde4.Parent is TableLayoutPanel)
                    {
                        TableLayoutPanel parentLayout = mde4.Parent as TableLayoutPanel;
                        parentLayout.SuspendLayout();
                        int column = parentLayout.GetColumn(mde4);
                        int row = parentLayout.GetRow(mde4);
                        parentLayout.Controls.Remove(mde4);
                        parentLayout.Controls.Add(mtbValue4, column, row);
                        parentLayout.ResumeLayout();
                    }
                    mtbValue4.Text = "";
                }
                else
                {
                    // No editor has ever existed for this field. For an existing record the first
                    // pass, normally the one from InitDate5, keeps the loaded text and sets the
                    // flag. Every later non-date pass empties the text box.
                    if (m_isNewAllCusDateB == false)
                    {
                        m_isNewAllCusDateB = true;
                        return;
                    }
                    mtbValue4.Text = "";
                }
            }
        }
        #endregion
        #region --mcbeType3_SelectedIndexChanged
        /// <summary>
        /// Same three-way logic as mcbeType4_SelectedIndexChanged, for CustomerDefineDateA using
        /// mde3, mtbValue3, dataFields3 and the CusDateA flags.
        /// </summary>
        void mcbeType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType3.GetCurrent() == "date")
            {
                if (mde3 == null)
                {
                    // Only set on creation; it stays true across date and time switches until a
                    // non-date unit resets it.
                    m_isNewCusDateA = true;
                    mde3 = new MyDateEdit();
                }
                mde3.Properties.Buttons.Clear();
                mde3.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));

                string dateFormat = IniSetting.DateFormat;

                mde3.Init(dateFormat);

                mde3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde3.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde3.Name = dataFields3.FieldName;
                mde3.Tag = dataFields3;

                // Parseable text moves into the editor. An empty or unparseable value leaves the
                // editor's earlier text in place.
                try
                {
                    Convert.ToDateTime(mtbValue3.Text);
                    mde3.Text = mtbValue3.Text;
                }
                catch
                {
                }

                mtbValue3.Text = "";

                // A reused editor after a non-date detour starts blank.
                if (!m_isNewCusDateA)
                {
                    mde3.Text = "";
                }

                // Skipped when the text box is already out of the panel, as after a date-to-time
                // switch.
                if (mtbValue3.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue3.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue3);
                    int row = parentLayout.GetRow(mtbValue3);
                    parentLayout.Controls.Remove(mtbValue3);
                    parentLayout.Controls.Add(mde3, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else if (mcbeType3.GetCurrent() == "time")
            {
                // Time mode has no drop-down button and falls back to 00:00:00 when the text box
                // holds nothing parseable.
                string dateFormat = "HH:mm:ss";
                if (mde3 == null)
                {
                    m_isNewCusDateA = true;
                    mde3 = new MyDateEdit();
                }
                mde3.Properties.Buttons.Clear();
                mde3.Init(dateFormat);

                mde3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde3.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde3.Name = dataFields3.FieldName;
                mde3.Tag = dataFields3;

                if (!string.IsNullOrEmpty(mtbValue3.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue3.Text);
                        mde3.Text = mtbValue3.Text;
                    }
                    catch
                    {
                        mde3.Text = "00:00:00";
                    }
                }
                else
                {
                    mde3.Text = "00:00:00";
                }

                mtbValue3.Text = "";

                if (mtbValue3.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue3.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue3);
                    int row = parentLayout.GetRow(mtbValue3);
                    parentLayout.Controls.Remove(mtbValue3);
                    parentLayout.Controls.Add(mde3, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else
            {
                // Leaving date and time modes resets the flag and puts the text box back in the
                // editor's cell.
                m_isNewCusDateA = false;
                if (mde3 != null)
                {
                    if (mde3.Parent is TableLayoutPanel)
                    {
                        TableLayoutPanel parentLayout = mde3.Parent as TableLayoutPanel;
                        parentLayout.SuspendLayout();
                        int column = parentLayout.GetColumn(mde3);
                        int row = parentLayout.GetRow(mde3);
                        parentLayout.Controls.Remove(mde3);
                        parentLayout.Controls.Add(mtbValue3, column, row);
                        parentLayout.ResumeLayout();
                    }
                    mtbValue3.Text = "";
                }
                else
                {
                    // An existing record keeps its loaded value on the first pass only; a new
                    // record clears it at once.
                    if (m_isNewAllCusDateA == false)
                    {
                        m_isNewAllCusDateA = true;
                        return;
                    }
                    mtbValue3.Text = "";
                }
            }
        }
        #endregion
        #region --mcbeType2_SelectedIndexChanged
        /// <summary>
        /// Same three-way logic for BestBeforeDate using mde2, mtbValue2, dataFields2 and the
        /// BestBeforeDate flags.
        /// </summary>
        void mcbeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType2.GetCurrent() == "date")
            {
                if (mde2 == null)
                {
                    // Marks the editor as fresh so a value copied on this pass survives the
                    // blanking step.
                    m_isNewBestBeforeDate = true;
                    mde2 = new MyDateEdit();
                }
                mde2.Properties.Buttons.Clear();
                mde2.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));

                string dateFormat = IniSetting.DateFormat;

                mde2.Init(dateFormat);

                mde2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde2.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde2.Name = dataFields2.FieldName;
                mde2.Tag = dataFields2;

                try
                {
                    // Only a string Convert.ToDateTime accepts under the current culture is
                    // carried into the editor.
                    Convert.ToDateTime(mtbValue2.Text);
                    mde2.Text = mtbValue2.Text;
                }
                catch
                {
                }

                mtbValue2.Text = "";

                // Blanks a reused editor once the unit has passed through a non-date value, so a
                // stale best-before date does not reappear.
                if (!m_isNewBestBeforeDate)
                {
                    mde2.Text = "";
                }

                // The text box's cell is reused so the editor occupies the same column and row in
                // the form layout.
                if (mtbValue2.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue2.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue2);
                    int row = parentLayout.GetRow(mtbValue2);
                    parentLayout.Controls.Remove(mtbValue2);
                    parentLayout.Controls.Add(mde2, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else if (mcbeType2.GetCurrent() == "time")
            {
                // For a fresh editor on an edit form, a stored value that parses as a time is
                // kept; anything else becomes 00:00:00.
                string dateFormat = "HH:mm:ss";
                if (mde2 == null)
                {
                    m_isNewBestBeforeDate = true;
                    mde2 = new MyDateEdit();
                }
                mde2.Properties.Buttons.Clear();
                mde2.Init(dateFormat);

                mde2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde2.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde2.Name = dataFields2.FieldName;
                mde2.Tag = dataFields2;

                if (!string.IsNullOrEmpty(mtbValue2.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue2.Text);
                        mde2.Text = mtbValue2.Text;
                    }
                    catch
                    {
                        mde2.Text = "00:00:00";
                    }
                }
                else
                {
                    mde2.Text = "00:00:00";
                }

                mtbValue2.Text = "";

                if (mtbValue2.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue2.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue2);
                    int row = parentLayout.GetRow(mtbValue2);
                    parentLayout.Controls.Remove(mtbValue2);
                    parentLayout.Controls.Add(mde2, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else
            {
                // Reset here so the next date selection starts blank.
                m_isNewBestBeforeDate = false;
                if (mde2 != null)
                {
                    if (mde2.Parent is TableLayoutPanel)
                    {
                        TableLayoutPanel parentLayout = mde2.Parent as TableLayoutPanel;
                        parentLayout.SuspendLayout();
                        int column = parentLayout.GetColumn(mde2);
                        int row = parentLayout.GetRow(mde2);
                        parentLayout.Controls.Remove(mde2);
                        parentLayout.Controls.Add(mtbValue2, column, row);
                        parentLayout.ResumeLayout();
                    }
                    mtbValue2.Text = "";
                }
                else
                {
                    // On an edit form the first pass from InitDate3 keeps the loaded best-before
                    // text; later passes clear it.
                    if (m_isNewAllBestBeforeDate == false)
                    {
                        m_isNewAllBestBeforeDate = true;
                        return;
                    }
                    mtbValue2.Text = "";
                }
            }
        }
        #endregion
        #region --mcbeType1_SelectedIndexChanged
        /// <summary>
        /// Same three-way logic for SellByDate using mde1, mtbValue1, dataFields1 and the
        /// SellByDate flags.
        /// </summary>
        void mcbeType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType1.GetCurrent() == "date")
            {
                string dateFormat = IniSetting.DateFormat;
                if (mde1 == null)
                {
                    // Set only when the editor is first built.
                    m_isNewSellByDate = true;
                    mde1 = new MyDateEdit();
                }
                mde1.Properties.Buttons.Clear();
                mde1.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));

                mde1.Init(dateFormat);

                mde1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde1.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde1.Name = dataFields1.FieldName;
                mde1.Tag = dataFields1;

                try
                {
                    // An unparseable value is dropped here, and the text box is then cleared
                    // regardless.
                    Convert.ToDateTime(mtbValue1.Text);
                    mde1.Text = mtbValue1.Text;
                }
                catch
                {
                }

                mtbValue1.Text = "";

                // Example: an edit form opens with unit date, so the editor is built, the stored
                // date is copied and it stays. The user picks another unit, then date again, and
                // the editor is now blank.
                if (!m_isNewSellByDate)
                {
                    mde1.Text = "";
                }

                // Does nothing when the editor is already in the cell, because the text box has no
                // TableLayoutPanel parent then.
                if (mtbValue1.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue1.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue1);
                    int row = parentLayout.GetRow(mtbValue1);
                    parentLayout.Controls.Remove(mtbValue1);
                    parentLayout.Controls.Add(mde1, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else if (mcbeType1.GetCurrent() == "time")
            {
                // The seconds-precision format applies only in time mode; date mode uses
                // IniSetting.DateFormat.
                string dateFormat = "HH:mm:ss";
                if (mde1 == null)
                {
                    m_isNewSellByDate = true;
                    mde1 = new MyDateEdit();
                }
                mde1.Properties.Buttons.Clear();
                mde1.Init(dateFormat);

                mde1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde1.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde1.Name = dataFields1.FieldName;
                mde1.Tag = dataFields1;

                // An empty text box skips the parse attempt and goes straight to 00:00:00.
                if (!string.IsNullOrEmpty(mtbValue1.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue1.Text);
                        mde1.Text = mtbValue1.Text;
                    }
                    catch
                    {
                        mde1.Text = "00:00:00";
                    }
                }
                else
                {
                    mde1.Text = "00:00:00";
                }

                mtbValue1.Text = "";

                if (mtbValue1.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue1.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue1);
                    int row = parentLayout.GetRow(mtbValue1);
                    parentLayout.Controls.Remove(mtbValue1);
                    parentLayout.Controls.Add(mde1, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else
            {
                // Resetting here means the text box comes back empty and a later date editor
                // starts blank.
                m_isNewSellByDate = false;
                if (mde1 != null)
                {
                    if (mde1.Parent is TableLayoutPanel)
                    {
                        TableLayoutPanel parentLayout = mde1.Parent as TableLayoutPanel;
                        parentLayout.SuspendLayout();
                        int column = parentLayout.GetColumn(mde1);
                        int row = parentLayout.GetRow(mde1);
                        parentLayout.Controls.Remove(mde1);
                        parentLayout.Controls.Add(mtbValue1, column, row);
                        parentLayout.ResumeLayout();
                    }
                    mtbValue1.Text = "";
                }
                else
                {
                    // On an edit form the first non-date pass keeps the stored sell-by text; later
                    // passes clear it.
                    if (m_isNewAllSellByDate == false)
                    {
                        m_isNewAllSellByDate = true;
                        return;
                    }
                    mtbValue1.Text = "";
                }
            }
        }
        #endregion
        #region --mcbeType_SelectedIndexChanged
        /// <summary>
        /// Same three-way logic for PackedDate using mde, mtbValue, dataFields and the PackedDate
        /// flags; this field's combo lost two items in InitDate1.
        /// </summary>
        void mcbeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType.GetCurrent() == "date")
            {
                string dateFormat = IniSetting.DateFormat;
                if (mde == null)
                {
                    // Marks the editor as fresh so the stored packed date survives its first
                    // appearance.
                    m_isNewPackedDate = true;
                    mde = new MyDateEdit();
                }
                mde.Properties.Buttons.Clear();
                mde.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));

                mde.Init(dateFormat);

                mde.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde.Name = dataFields.FieldName;
                mde.Tag = dataFields;

                try
                {
                    // A packed date stored as parseable text moves into the editor; otherwise the
                    // editor keeps its earlier text.
                    Convert.ToDateTime(mtbValue.Text);
                    mde.Text = mtbValue.Text;
                }
                catch
                {
                }

                mtbValue.Text = "";

                // A reused editor is blanked once the unit has passed through a non-date value.
                if (!m_isNewPackedDate)
                {
                    mde.Text = "";
                }

                // The swap is skipped when the editor already occupies the cell from a previous
                // date or time pass.
                if (mtbValue.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue);
                    int row = parentLayout.GetRow(mtbValue);
                    parentLayout.Controls.Remove(mtbValue);
                    parentLayout.Controls.Add(mde, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else if (mcbeType.GetCurrent() == "time")
            {
                // Time mode builds or reuses the same editor, formatted as 24-hour time, with no
                // drop-down button.
                string dateFormat = "HH:mm:ss";
                if (mde == null)
                {
                    m_isNewPackedDate = true;
                    mde = new MyDateEdit();
                }
                mde.Properties.Buttons.Clear();
                mde.Init(dateFormat);

                mde.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde.Margin = new Padding(
                                    CommonMethods.ControlSpace,
                                    0,
                                    CommonMethods.ControlLeftSpace,
                                    0);
                mde.Name = dataFields.FieldName;
                mde.Tag = dataFields;

                // Falls back to 00:00:00 for an empty or unparseable value.
                if (!string.IsNullOrEmpty(mtbValue.Text))
                {
                    try
                    {
                        Convert.ToDateTime(mtbValue.Text);
                        mde.Text = mtbValue.Text;
                    }
                    catch
                    {
                        mde.Text = "00:00:00";
                    }
                }
                else
                {
                    mde.Text = "00:00:00";
                }

                mtbValue.Text = "";

                if (mtbValue.Parent is TableLayoutPanel)
                {
                    TableLayoutPanel parentLayout = mtbValue.Parent as TableLayoutPanel;
                    parentLayout.SuspendLayout();
                    int column = parentLayout.GetColumn(mtbValue);
                    int row = parentLayout.GetRow(mtbValue);
                    parentLayout.Controls.Remove(mtbValue);
                    parentLayout.Controls.Add(mde, column, row);
                    parentLayout.ResumeLayout();
                }
            }
            else
            {
                // Resets freshness so a later date selection shows an empty editor.
                m_isNewPackedDate = false;
                if (mde != null)
                {
                    // The editor is moved out and the text box restored to the editor's column and
                    // row.
                    if (mde.Parent is TableLayoutPanel)
                    {
                        TableLayoutPanel parentLayout = mde.Parent as TableLayoutPanel;
                        parentLayout.SuspendLayout();
                        int column = parentLayout.GetColumn(mde);
                        int row = parentLayout.GetRow(mde);
                        parentLayout.Controls.Remove(mde);
                        parentLayout.Controls.Add(mtbValue, column, row);
                        parentLayout.ResumeLayout();
                    }
                    mtbValue.Text = "";
                }
                else
                {
                    // For an edit form opened with a non-date unit, the InitDate1 call keeps the
                    // stored text and sets the flag. The user's first change of unit then clears
                    // it.
                    if (m_isNewAllPackedDate == false)
                    {
                        m_isNewAllPackedDate = true;
                        return;
                    }
                    mtbValue.Text = "";
                }
            }
        }
        #endregion

    }
}
