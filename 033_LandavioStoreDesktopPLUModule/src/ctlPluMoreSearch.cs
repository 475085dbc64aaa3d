/*
 * Builds the PLU advanced-search panel on top of ctlMoreSearch. When the control loads, it looks
 * up editors by column name for six price groups lettered A to F and for five date fields:
 * PackedDate, SellByDate, BestBeforeDate, CustomerDefineDateA and CustomerDefineDateB. Each date
 * field pairs a unit combo with a value box. Choosing the "date" or "time" unit swaps the value
 * text box for a lazily created MyDateEdit in the same TableLayoutPanel cell, and any other unit
 * swaps the text box back. Each date field also has a unit check box and a value check box; their
 * handlers keep the two checked or cleared together, reset the combo to index 0 on clearing, and
 * settle editor enablement through EnabledCtl. The fields mcbeType, mtbValue and m_myDateEdit are
 * shared: InitDate1 points mcbeType and mtbValue at the packed-date editors, and the check-box
 * handlers later reassign them to their own group's controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.PLUModule
{
    /// <summary>
    /// Search panel for PLU columns whose setup runs entirely from its Load handler, so the editors
    /// it needs are found through FindCtrByColumnName only once the base panel has built them.
    /// </summary>
    public class ctlPluMoreSearch : ctlMoreSearch
    {
        /// <summary>
        /// Only attaches the Load handler; no editor lookup happens at construction time.
        /// </summary>
        public ctlPluMoreSearch()
        {
            this.Load += new EventHandler(ctlNewPlu_Load);
        }

        /// <summary>
        /// Runs the five date setups, then the six price lookups. The two sets write separate
        /// fields, so neither depends on the other. The date combo and check-box handlers are
        /// attached inside the InitDate calls, so none of them can run before its group has been
        /// set up here.
        /// </summary>
        void ctlNewPlu_Load(object sender, EventArgs e)
        {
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

            // Attached after the date setup. The same handler is also called directly by InitCtl
            // for every check box in the child's layout panel.
            ctlMoreSearchChild1.CheckBoxCheckedChanged += new CheckBoxCheckedChangedHandle(ctlMoreSearchChild1_CheckBoxCheckedChanged);
        }

        /// <summary>
        /// Target of the child control's CheckBoxCheckedChanged event and of InitCtl. Its body has
        /// no statements, so a call through either path leaves the panel's state as it was.
        /// </summary>
        void ctlMoreSearchChild1_CheckBoxCheckedChanged(CheckBox cbox)
        {

        }

        /// <summary>
        /// Walks the controls of the child's layout panel and hands each CheckBox to the check-box
        /// handler; controls of any other type are passed over by the is test.
        /// </summary>
        public override void InitCtl()
        {
            foreach (Control item in ctlMoreSearchChild1.m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    // The as cast cannot produce null here, because the is test above has already
                    // matched CheckBox.
                    ctlMoreSearchChild1_CheckBoxCheckedChanged(item as CheckBox);
                }
            }
        }
        #region withPriceType
        /// <summary>
        /// Group A holds the editors found under PriceUnitA_, PriceUnitDesA, PluCountA and
        /// QuantityPricingFlagA. Groups B to F below repeat the same four-editor layout with their
        /// own letter.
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

        /// <summary>
        /// Resolves group A's four editors by column name. Each as cast leaves its field null when
        /// the lookup returns null or a control of a different type.
        /// </summary>
        private void InitPrice1()
        {
            Control control1 = FindCtrByColumnName("PriceUnitA_");
            Control control2 = FindCtrByColumnName("PriceUnitDesA");
            Control control3 = FindCtrByColumnName("PluCountA");
            Control control4 = FindCtrByColumnName("QuantityPricingFlagA");
            mcbePriceA = control1 as MyComboBoxEditEntity;
            txtPriceA = control2 as MyTextBox;
            txtPriceA1 = control3 as MyTextBox;
            cePriceA = control4 as MyCheckEdit;
        }

        /// <summary>
        /// Same lookup pattern as InitPrice1, with the B suffix on every column name.
        /// </summary>
        private void InitPrice2()
        {
            Control control1 = FindCtrByColumnName("PriceUnitB_");
            Control control2 = FindCtrByColumnName("PriceUnitDesB");
            Control control3 = FindCtrByColumnName("PluCountB");
            Control control4 = FindCtrByColumnName("QuantityPricingFlagB");
            mcbePriceB = control1 as MyComboBoxEditEntity;
            txtPriceB = control2 as MyTextBox;
            txtPriceB1 = control3 as MyTextBox;
            cePriceB = control4 as MyCheckEdit;
        }
        /// <summary>
        /// Same pattern with the C suffix.
        /// </summary>
        private void InitPrice3()
        {
            Control control1 = FindCtrByColumnName("PriceUnitC_");
            Control control2 = FindCtrByColumnName("PriceUnitDesC");
            Control control3 = FindCtrByColumnName("PluCountC");
            Control control4 = FindCtrByColumnName("QuantityPricingFlagC");
            mcbePriceC = control1 as MyComboBoxEditEntity;
            txtPriceC = control2 as MyTextBox;
            txtPriceC1 = control3 as MyTextBox;
            cePriceC = control4 as MyCheckEdit;
        }
        /// <summary>
        /// Same pattern with the D suffix.
        /// </summary>
        private void InitPrice4()
        {
            Control control1 = FindCtrByColumnName("PriceUnitD_");
            Control control2 = FindCtrByColumnName("PriceUnitDesD");
            Control control3 = FindCtrByColumnName("PluCountD");
            Control control4 = FindCtrByColumnName("QuantityPricingFlagD");
            mcbePriceD = control1 as MyComboBoxEditEntity;
            txtPriceD = control2 as MyTextBox;
            txtPriceD1 = control3 as MyTextBox;
            cePriceD = control4 as MyCheckEdit;
        }
        /// <summary>
        /// Same pattern with the E suffix.
        /// </summary>
        private void InitPrice5()
        {
            Control control1 = FindCtrByColumnName("PriceUnitE_");
            Control control2 = FindCtrByColumnName("PriceUnitDesE");
            Control control3 = FindCtrByColumnName("PluCountE");
            Control control4 = FindCtrByColumnName("QuantityPricingFlagE");
            mcbePriceE = control1 as MyComboBoxEditEntity;
            txtPriceE = control2 as MyTextBox;
            txtPriceE1 = control3 as MyTextBox;
            cePriceE = control4 as MyCheckEdit;
        }
        /// <summary>
        /// Same pattern with the F suffix; like the other price lookups, it only fills fields and
        /// attaches no handlers.
        /// </summary>
        private void InitPrice6()
        {
            Control control1 = FindCtrByColumnName("PriceUnitF_");
            Control control2 = FindCtrByColumnName("PriceUnitDesF");
            Control control3 = FindCtrByColumnName("PluCountF");
            Control control4 = FindCtrByColumnName("QuantityPricingFlagF");
            mcbePriceF = control1 as MyComboBoxEditEntity;
            txtPriceF = control2 as MyTextBox;
            txtPriceF1 = control3 as MyTextBox;
            cePriceF = control4 as MyCheckEdit;
        }
        #endregion
        // 打包日期
        MyTextBox mtbValue;
        /// <summary>
        /// Unit combo shared across groups. InitDate1 first points it at PackedDateUnit_, the
        /// check-box handlers repoint it at their own group's combo, and
        /// mcbeType_SelectedIndexChanged reads it each time it runs.
        /// </summary>
        MyComboBoxEditEntity mcbeType;
        /// <summary>
        /// DataFields taken from the PackedDate text box's Tag. The same object later becomes mde's
        /// Tag, so a ValueType change made through either reference is seen through both.
        /// </summary>
        DataFields dataFields;
        /// <summary>
        /// Date/time editor for the packed-date group. It is created on the first date or time
        /// selection, then reused and swapped into the text box's table cell.
        /// </summary>
        MyDateEdit mde;
        /// <summary>
        /// Receives the unit control cast to MyDateEdit in the date branches of the check-box
        /// handlers.
        /// </summary>
        MyDateEdit m_myDateEdit;
        /// <summary>
        /// 保质期
        /// </summary>
        private void cbbbdu_CheckedChanged(object sender, EventArgs e)
        {

            // Unit check box handler for the best-before pair. cb1 is the BestBeforeDateUnit_ box
            // and cb2 the BestBeforeDate box, while ctl1 is the value editor and ctl2 the unit
            // combo, the reverse of the order used in cbbbd_CheckedChanged.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
            Control ctl1 = FindCtrByColumnName("BestBeforeDate");
            Control ctl2 = FindCtrByColumnName("BestBeforeDateUnit_");

            if (cb1.Checked)
            {
                // Checking the unit box checks the value box too. That raises cb2's
                // CheckedChanged, so cbbbd_CheckedChanged runs and sets cb1.Checked to the true it
                // already has; a CheckBox raises no event when Checked does not change, so the
                // chain stops there.
                cb2.Checked = true;
                // Repoints the shared mtbValue at this group's text box before enabling it.
                mtbValue = ctl1 as MyTextBox;
                mtbValue.Enabled = true;
            }
            else
            {
                // Clearing the unit box resets the group, starting by repointing the shared
                // mcbeType at this group's unit combo.
                mcbeType = ctl2 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    // With the date unit selected, the text box is left untouched;
                    // mcbeType2_SelectedIndexChanged already emptied it when date was chosen. Any
                    // other unit, or an empty EditValue, clears the text here.
                    if (mcbeType.GetCurrent() == "date")
                    {
                       m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl2 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl1 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {

                    mtbValue = ctl1 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Moving to index 0 raises the combo's SelectedIndexChanged when the index
                // actually changes. That runs mcbeType2_SelectedIndexChanged, the handler
                // InitDate3 attached, which puts the text box back unless index 0 is itself date
                // or time.
                mcbeType.SelectedIndex = 0;

                // Unchecking the value box raises its CheckedChanged, so cbbbd_CheckedChanged
                // repeats the reset from the value side. Its own attempt to clear cb1 finds it
                // already cleared and raises nothing.
                cb2.Checked = false;
                // Acts on whatever mtbValue holds at this point. In the non-date branches that is
                // this group's text box; in the date branch it is whatever an earlier handler or
                // InitDate1 left there.
                mtbValue.Enabled = false;
            }

            // EnabledCtl settles the final state. Each editor ends up enabled only if its own box
            // is both enabled and checked, whatever the Enabled assignments above set.
            EnabledCtl(cb1);
            EnabledCtl(cb2);


        }
        /// <summary>
        /// 自定义日期A
        /// </summary>
        private void cbCusDateAUnit_CheckedChanged(object sender, EventArgs e)
        {

            // Same unit-box logic as cbbbdu_CheckedChanged, applied to the CustomerDefineDateA
            // pair. Checking or clearing cb2 below runs the partner handler
            // cbCusDateA_CheckedChanged.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
            Control ctl1 = FindCtrByColumnName("CustomerDefineDateA");
            Control ctl2 = FindCtrByColumnName("CustomerDefineDateUnitA_");

            // A checked unit box checks the value box and enables this group's text box through
            // the shared mtbValue.
            if (cb1.Checked)
            {
                cb2.Checked = true;
                mtbValue = ctl1 as MyTextBox;
                mtbValue.Enabled = true;
            }
            else
            {
                mcbeType = ctl2 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    // Only "date" keeps the text here; "time" falls through to the clearing
                    // branch, unlike the value-side handler.
                    if (mcbeType.GetCurrent() == "date")
                    {
                         m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl2 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl1 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {

                    mtbValue = ctl1 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Index 0 raises mcbeType3_SelectedIndexChanged, attached by InitDate4, whenever
                // the index changes.
                mcbeType.SelectedIndex = 0;

                cb2.Checked = false;
                mtbValue.Enabled = false;
            }

            EnabledCtl(cb1);
            EnabledCtl(cb2);


        }

        /// <summary>
        /// 自定义日期B
        /// </summary>
        private void cbCusDateBUnit_CheckedChanged(object sender, EventArgs e)
        {

            // Unit check box handler for the CustomerDefineDateB pair, following the same steps as
            // the other unit-side handlers.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
            Control ctl1 = FindCtrByColumnName("CustomerDefineDateB");
            Control ctl2 = FindCtrByColumnName("CustomerDefineDateUnitB_");

            if (cb1.Checked)
            {
                // Raising cb2's CheckedChanged runs cbCusDateB_CheckedChanged, which re-checks cb1
                // without a further event.
                cb2.Checked = true;
                mtbValue = ctl1 as MyTextBox;
                mtbValue.Enabled = true;
            }
            else
            {
                mcbeType = ctl2 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl2 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl1 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {

                    mtbValue = ctl1 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Index 0 runs mcbeType4_SelectedIndexChanged, attached by InitDate5, when the
                // index changes.
                mcbeType.SelectedIndex = 0;

                cb2.Checked = false;
                mtbValue.Enabled = false;
            }

            EnabledCtl(cb1);
            EnabledCtl(cb2);

        }


        #region 新增的事件

        /// <summary>
        /// Sets up the packed-date group. It is the only InitDate that writes the shared mcbeType,
        /// mtbValue and dataFields fields. If either editor is missing or of the wrong type, it
        /// returns early and attaches no handlers.
        /// </summary>
        private void InitDate1()
        {
            Control control1 = FindCtrByColumnName("PackedDateUnit_");
            Control control2 = FindCtrByColumnName("PackedDate");
            if (control1 == null || control2 == null)
            {
                return;
            }
            mcbeType = control1 as MyComboBoxEditEntity;
            mtbValue = control2 as MyTextBox;
            if (mcbeType == null || mtbValue == null)
            {
                return;
            }
            // Trims this group's unit list only. RemoveAt(2) drops the third item and shifts the
            // rest down, so RemoveAt(3) then drops what was the fifth: items [0,1,2,3,4] become
            // [0,1,3]. The list needs at least five items to start with, or the second call finds
            // no index 3.
            mcbeType.Properties.Items.RemoveAt(2);
            mcbeType.Properties.Items.RemoveAt(3);
            // The text box's Tag is expected to carry its DataFields. That object supplies the
            // validation info here and later becomes the date editor's Tag.
            dataFields = control2.Tag as DataFields;

            mtbValue.Init(dataFields.ValidationInfo);
            mcbeType.SelectedIndexChanged += new EventHandler(mcbeType_SelectedIndexChanged);
            // Calling the handler once with null arguments applies the combo's current unit at
            // once, so a preselected date or time unit shows the date editor from the start. The
            // handler reads only fields, never sender or e.
            mcbeType_SelectedIndexChanged(null, null);


            // Check boxes are looked up separately from the editors and may be absent; each step
            // below checks for null first.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;
            if (cb2 != null)
            {
                // Only the packed-date value box is force-enabled here. EnabledCtl then sets the
                // PackedDate editor's Enabled from that box, true only if it is also checked.
                cb2.Enabled = true;
                EnabledCtl(cb2);
            }
            if (cb1 != null)
            {
                // Each box of the pair gets its own handler, and the two handlers set each other's
                // box, which keeps the pair in step.
                cb1.CheckedChanged += new EventHandler(cbpdu_CheckedChanged);
            }

            if (cb2 != null)
            {
                cb2.CheckedChanged += new EventHandler(cbpd_CheckedChanged);
            }
        }



        /// 销售日期
        /// 
        private void InitDate2()
        {
            // Sell-by group setup, writing this group's own fields mcbeType1, mtbValue1 and
            // dataFields1. Unlike InitDate1, it keeps the combo's full item list and leaves the
            // check boxes' Enabled state as it is.
            Control control1 = FindCtrByColumnName("SellByDateUnit_");
            Control control2 = FindCtrByColumnName("SellByDate");
            if (control1 == null || control2 == null)
            {
                return;
            }
            mcbeType1 = control1 as MyComboBoxEditEntity;
            mtbValue1 = control2 as MyTextBox;
            if (mcbeType1 == null || mtbValue1 == null)
            {
                return;
            }

            // The text box's DataFields is stored so mcbeType1_SelectedIndexChanged can move it
            // onto the date editor.
            dataFields1 = control2.Tag as DataFields;

            mtbValue1.Init(dataFields1.ValidationInfo);
            mcbeType1.SelectedIndexChanged += new EventHandler(mcbeType1_SelectedIndexChanged);
            // Applies the current unit at once, the same way InitDate1 does.
            mcbeType1_SelectedIndexChanged(null, null);


            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += new EventHandler(cbsbdu_CheckedChanged);
            }

            if (cb2 != null)
            {
                cb2.CheckedChanged += new EventHandler(cbsbd_CheckedChanged);
            }
        }

        /// 保质期
        /// 
        private void InitDate3()
        {
            // Best-before group setup, using mcbeType2, mtbValue2 and dataFields2, with
            // cbbbdu_CheckedChanged and cbbbd_CheckedChanged as its check-box pair.
            Control control1 = FindCtrByColumnName("BestBeforeDateUnit_");
            Control control2 = FindCtrByColumnName("BestBeforeDate");
            if (control1 == null || control2 == null)
            {
                return;
            }
            mcbeType2 = control1 as MyComboBoxEditEntity;
            mtbValue2 = control2 as MyTextBox;
            if (mcbeType2 == null || mtbValue2 == null)
            {
                return;
            }

            dataFields2 = control2.Tag as DataFields;

            mtbValue2.Init(dataFields2.ValidationInfo);
            mcbeType2.SelectedIndexChanged += new EventHandler(mcbeType2_SelectedIndexChanged);
            mcbeType2_SelectedIndexChanged(null, null);


            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += new EventHandler(cbbbdu_CheckedChanged);
            }

            if (cb2 != null)
            {
                cb2.CheckedChanged += new EventHandler(cbbbd_CheckedChanged);
            }
        }

        /// 自定义日期A
        /// 
        private void InitDate4()
        {
            // CustomerDefineDateA group setup, using the fields numbered 3 and the
            // cbCusDateAUnit/cbCusDateA handler pair.
            Control control1 = FindCtrByColumnName("CustomerDefineDateUnitA_");
            Control control2 = FindCtrByColumnName("CustomerDefineDateA");
            if (control1 == null || control2 == null)
            {
                return;
            }
            mcbeType3 = control1 as MyComboBoxEditEntity;
            mtbValue3 = control2 as MyTextBox;
            if (mcbeType3 == null || mtbValue3 == null)
            {
                return;
            }

            dataFields3 = control2.Tag as DataFields;

            mtbValue3.Init(dataFields3.ValidationInfo);
            mcbeType3.SelectedIndexChanged += new EventHandler(mcbeType3_SelectedIndexChanged);
            mcbeType3_SelectedIndexChanged(null, null);


            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += new EventHandler(cbCusDateAUnit_CheckedChanged);
            }

            if (cb2 != null)
            {
                cb2.CheckedChanged += new EventHandler(cbCusDateA_CheckedChanged);
            }



        }



        /// 自定义日期B
        /// 
        private void InitDate5()
        {
            // CustomerDefineDateB group setup, using the fields numbered 4 and the
            // cbCusDateBUnit/cbCusDateB handler pair.
            Control control1 = FindCtrByColumnName("CustomerDefineDateUnitB_");
            Control control2 = FindCtrByColumnName("CustomerDefineDateB");
            if (control1 == null || control2 == null)
            {
                return;
            }
            mcbeType4 = control1 as MyComboBoxEditEntity;
            mtbValue4 = control2 as MyTextBox;
            if (mcbeType4 == null || mtbValue4 == null)
            {
                return;
            }

            dataFields4 = control2.Tag as DataFields;

            mtbValue4.Init(dataFields4.ValidationInfo);
            mcbeType4.SelectedIndexChanged += new EventHandler(mcbeType4_SelectedIndexChanged);
            mcbeType4_SelectedIndexChanged(null, null);


            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
            if (cb1 != null)
            {
                cb1.CheckedChanged += new EventHandler(cbCusDateBUnit_CheckedChanged);
            }

            if (cb2 != null)
            {
                cb2.CheckedChanged += new EventHandler(cbCusDateB_CheckedChanged);
            }
        }

        /// <summary>
        /// Chooses the CustomerDefineDateB value editor from the unit combo's GetCurrent() text.
        /// "date" and "time" put mde4 into the text box's table cell; any other text puts the text
        /// box back. It reads only fields, never its arguments, which is why InitDate5 can call it
        /// with nulls.
        /// </summary>
        private void mcbeType4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType4.GetCurrent() == "date")
            {
                // mde4 is created once and reconfigured on each date or time selection, so
                // switching between the two reuses the same editor.
                if (mde4 == null)
                {
                    mde4 = new MyDateEdit();

                }
                // Buttons are cleared first so repeated selections do not stack buttons. Date mode
                // then adds a single combo button, while time mode below keeps none.
                mde4.Properties.Buttons.Clear();
                mde4.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));

                // Date mode takes its format from IniSetting; time mode below uses the fixed
                // HH:mm:ss.
                string dateFormat = IniSetting.DateFormat;
                mde4.Init(dateFormat);

                mde4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde4.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                // dataFields4 is the same object as mtbValue4.Tag, so the else branch's reset to 4
                // through that Tag undoes this 5.
                dataFields4.ValueType = 5;
                mde4.Name = dataFields4.FieldName;
                mde4.Tag = dataFields4;
                // Convert.ToDateTime serves only as a parse check under the current culture.
                // Parseable text is copied across. Text that fails, including an empty string,
                // throws and is swallowed, leaving mde4 with whatever it showed before.
                try
                {
                    Convert.ToDateTime(mtbValue4.Text);
                    mde4.Text = mtbValue4.Text;
                }
                catch
                {
                }

                // The text box is emptied whether or not the copy succeeded.
                mtbValue4.Text = "";






                // The date editor takes the text box's exact column and row, with layout suspended
                // so the remove and add lay out once. After the text box is removed its Parent is
                // null, so a later date or time selection skips this block and mde4 simply stays
                // in place.
                TableLayoutPanel table = mtbValue4.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue4);
                    int row = table.GetRow(mtbValue4);

                    table.Controls.Remove(mtbValue4);
                    table.Controls.Add(mde4, column, row);
                    table.ResumeLayout();
                }

            }
            else if (mcbeType4.GetCurrent() == "time")
            {
                string dateFormat = "HH:mm:ss";
                if (mde4 == null)
                {
                    mde4 = new MyDateEdit();
                }
                mde4.Properties.Buttons.Clear();
                mde4.Init(dateFormat);

                mde4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde4.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                dataFields4.ValueType = 5;
                mde4.Name = dataFields4.FieldName;
                mde4.Tag = dataFields4;
                // Time mode falls back to 00:00:00. For example, "12:30:00" parses and is copied,
                // "abc" throws and becomes 00:00:00, and an empty box skips the parse and also
                // becomes 00:00:00. Switching from date to time therefore shows 00:00:00, because
                // the date branch already emptied the text box.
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
                // Same cell swap as the date branch, skipped once the text box is no longer in a
                // table.
                TableLayoutPanel table = mtbValue4.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue4);
                    int row = table.GetRow(mtbValue4);

                    table.Controls.Remove(mtbValue4);
                    table.Controls.Add(mde4, column, row);
                    table.ResumeLayout();
                }

            }
            else
            {
                // For any other unit, ValueType goes back to 4 on the text box's DataFields, the
                // object mde4 also holds. On the first call from InitDate5, mde4 is still null, so
                // only this reset happens.
                if (mtbValue4 != null)
                {
                    DataFields df = mtbValue4.Tag as DataFields;
                    if (df != null)
                    {
                        df.ValueType = 4;
                        mtbValue4.Tag = df;
                    }
                }

                if (mde4 != null)
                {
                    // Putting the text box back needs mde4 to sit in a table; the text box returns
                    // empty, since its text was cleared when it left, and the date editor's text
                    // is not carried over.
                    TableLayoutPanel table = mde4.Parent as TableLayoutPanel;
                    if (table != null)
                    {
                        table.SuspendLayout();
                        int column = table.GetColumn(mde4);
                        int row = table.GetRow(mde4);
                        table.Controls.Remove(mde4);
                        table.Controls.Add(mtbValue4, column, row);
                        table.ResumeLayout();
                    }
                }


            }
        }



        // 自定义日期B

        MyTextBox mtbValue4;
        /// <summary>
        /// Unit combo for CustomerDefineDateB, set once by InitDate5 and read on each of its index
        /// changes.
        /// </summary>
        MyComboBoxEditEntity mcbeType4;
        /// <summary>
        /// Same object as mtbValue4.Tag and, after a date or time selection, as mde4.Tag.
        /// </summary>
        DataFields dataFields4;//储存mtbValue4的值
        /// <summary>
        /// Created on the first date or time selection and kept for later swaps in both directions.
        /// </summary>
        MyDateEdit mde4;
        /// <summary>
        /// Same swap logic as mcbeType4_SelectedIndexChanged, applied to CustomerDefineDateA
        /// through mde3, mtbValue3 and dataFields3.
        /// </summary>
        private void mcbeType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType3.GetCurrent() == "date")
            {
                if (mde3 == null)
                {
                    mde3 = new MyDateEdit();

                }
                mde3.Properties.Buttons.Clear();
                mde3.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));

                string dateFormat = IniSetting.DateFormat;
                mde3.Init(dateFormat);

                mde3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde3.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                dataFields3.ValueType = 5;
                mde3.Name = dataFields3.FieldName;
                mde3.Tag = dataFields3;
                // If the text does not parse, mde3 keeps its earlier text instead of being
                // cleared.
                try
                {
                    Convert.ToDateTime(mtbValue3.Text);
                    mde3.Text = mtbValue3.Text;
                }
                catch
                {
                }

                mtbValue3.Text = "";






                TableLayoutPanel table = mtbValue3.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue3);
                    int row = table.GetRow(mtbValue3);

                    table.Controls.Remove(mtbValue3);
                    table.Controls.Add(mde3, column, row);
                    table.ResumeLayout();
                }

            }
            else if (mcbeType3.GetCurrent() == "time")
            {
                string dateFormat = "HH:mm:ss";
                if (mde3 == null)
                {
                    mde3 = new MyDateEdit();
                }
                mde3.Properties.Buttons.Clear();
                mde3.Init(dateFormat);

                mde3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde3.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                dataFields3.ValueType = 5;
                mde3.Name = dataFields3.FieldName;
                mde3.Tag = dataFields3;
                // Empty or unparseable text gives the editor 00:00:00.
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
                TableLayoutPanel table = mtbValue3.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue3);
                    int row = table.GetRow(mtbValue3);

                    table.Controls.Remove(mtbValue3);
                    table.Controls.Add(mde3, column, row);
                    table.ResumeLayout();
                }

            }
            else
            {
                // Resets ValueType to 4 and, if mde3 is in a table, returns the text box to its
                // cell.
                if (mtbValue3 != null)
                {
                    DataFields df = mtbValue3.Tag as DataFields;
                    if (df != null)
                    {
                        df.ValueType = 4;
                        mtbValue3.Tag = df;
                    }
                }

                if (mde3 != null)
                {
                    TableLayoutPanel table = mde3.Parent as TableLayoutPanel;
                    if (table != null)
                    {
                        table.SuspendLayout();
                        int column = table.GetColumn(mde3);
                        int row = table.GetRow(mde3);
                        table.Controls.Remove(mde3);
                        table.Controls.Add(mtbValue3, column, row);
                        table.ResumeLayout();
                    }
                }


            }
        }


        // 自定义日期A
        MyTextBox mtbValue3;
        /// <summary>
        /// Unit combo for BestBeforeDate... no wait — for CustomerDefineDateA, set once by
        /// InitDate4.
        /// </summary>
        MyComboBoxEditEntity mcbeType3;
        /// <summary>
        /// Same object as mtbValue3.Tag and, after a date or time selection, as mde3.Tag.
        /// </summary>
        DataFields dataFields3;//储存mtbValue3的值
        /// <summary>
        /// Created lazily by mcbeType3_SelectedIndexChanged and reused afterwards.
        /// </summary>
        MyDateEdit mde3;
        /// <summary>
        /// Same swap logic for BestBeforeDate through mde2, mtbValue2 and dataFields2. The value
        /// check box handler cbbbd_CheckedChanged also reaches it indirectly when it resets the
        /// combo to index 0.
        /// </summary>
        private void mcbeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType2.GetCurrent() == "date")
            {
                if (mde2 == null)
                {
                    mde2 = new MyDateEdit();

                }
                mde2.Properties.Buttons.Clear();
                mde2.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));

                string dateFormat = IniSetting.DateFormat;
                mde2.Init(dateFormat);

                mde2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde2.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                dataFields2.ValueType = 5;
                mde2.Name = dataFields2.FieldName;
                mde2.Tag = dataFields2;
                // A failed parse leaves mde2 with its previous text.
                try
                {
                    Convert.ToDateTime(mtbValue2.Text);
                    mde2.Text = mtbValue2.Text;
                }
                catch
                {
                }

                mtbValue2.Text = "";






                TableLayoutPanel table = mtbValue2.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue2);
                    int row = table.GetRow(mtbValue2);

                    table.Controls.Remove(mtbValue2);
                    table.Controls.Add(mde2, column, row);
                    table.ResumeLayout();
                }

            }
            else if (mcbeType2.GetCurrent() == "time")
            {
                string dateFormat = "HH:mm:ss";
                if (mde2 == null)
                {
                    mde2 = new MyDateEdit();
                }
                mde2.Properties.Buttons.Clear();
                mde2.Init(dateFormat);

                mde2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde2.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                dataFields2.ValueType = 5;
                mde2.Name = dataFields2.FieldName;
                mde2.Tag = dataFields2;
                // Empty or unparseable text becomes 00:00:00 in time mode.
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
                TableLayoutPanel table = mtbValue2.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue2);
                    int row = table.GetRow(mtbValue2);

                    table.Controls.Remove(mtbValue2);
                    table.Controls.Add(mde2, column, row);
                    table.ResumeLayout();
                }

            }
            else
            {
                // Any other unit resets ValueType and moves the text box back into mde2's cell.
                if (mtbValue2 != null)
                {
                    DataFields df = mtbValue2.Tag as DataFields;
                    if (df != null)
                    {
                        df.ValueType = 4;
                        mtbValue2.Tag = df;
                    }
                }

                if (mde2 != null)
                {
                    TableLayoutPanel table = mde2.Parent as TableLayoutPanel;
                    if (table != null)
                    {
                        table.SuspendLayout();
                        int column = table.GetColumn(mde2);
                        int row = table.GetRow(mde2);
                        table.Controls.Remove(mde2);
                        table.Controls.Add(mtbValue2, column, row);
                        table.ResumeLayout();
                    }
                }


            }
        }

        // 保质期
        MyTextBox mtbValue2;
        /// <summary>
        /// Unit combo for BestBeforeDate, set once by InitDate3.
        /// </summary>
        MyComboBoxEditEntity mcbeType2;
        /// <summary>
        /// Same object as mtbValue2.Tag and, after a date or time selection, as mde2.Tag.
        /// </summary>
        DataFields dataFields2;//储存mtbValue2的值
        /// <summary>
        /// Created lazily by mcbeType2_SelectedIndexChanged and reused afterwards.
        /// </summary>
        MyDateEdit mde2;
        /// <summary>
        /// Same swap logic for SellByDate through mde1, mtbValue1 and dataFields1.
        /// </summary>
        private void mcbeType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType1.GetCurrent() == "date")
            {
                string dateFormat = IniSetting.DateFormat;
                if (mde1 == null)
                {
                    mde1 = new MyDateEdit();

                }
                mde1.Properties.Buttons.Clear();
                mde1.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                mde1.Init(dateFormat);

                mde1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde1.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                dataFields1.ValueType = 5;
                mde1.Name = dataFields1.FieldName;
                mde1.Tag = dataFields1;
                try
                {
                    Convert.ToDateTime(mtbValue1.Text);
                    mde1.Text = mtbValue1.Text;
                }
                catch
                {
                }

                mtbValue1.Text = "";




                TableLayoutPanel table = mtbValue1.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue1);
                    int row = table.GetRow(mtbValue1);

                    table.Controls.Remove(mtbValue1);
                    table.Controls.Add(mde1, column, row);
                    table.ResumeLayout();
                }

            }
            else if (mcbeType1.GetCurrent() == "time")
            {
                string dateFormat = "HH:mm:ss";
                if (mde1 == null)
                {
                    mde1 = new MyDateEdit();
                }
                mde1.Properties.Buttons.Clear();
                mde1.Init(dateFormat);

                mde1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde1.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);

                // Only this group's time branch tests dataFields1 for null. When it is null, the
                // editor keeps its old Name, Tag and text and the text box is not cleared, but the
                // cell swap below still runs.
                if (dataFields1 != null)
                {
                    dataFields1.ValueType = 5;
                    mde1.Name = dataFields1.FieldName;
                    mde1.Tag = dataFields1;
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
                }

                // The swap runs even when dataFields1 was null.
                TableLayoutPanel table = mtbValue1.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue1);
                    int row = table.GetRow(mtbValue1);

                    table.Controls.Remove(mtbValue1);
                    table.Controls.Add(mde1, column, row);
                    table.ResumeLayout();
                }

            }
            else
            {
                // Any other unit resets ValueType and returns the text box to mde1's cell.
                if (mtbValue1 != null)
                {
                    DataFields df = mtbValue1.Tag as DataFields;
                    if (df != null)
                    {
                        df.ValueType = 4;
                        mtbValue1.Tag = df;
                    }
                }

                if (mde1 != null)
                {
                    TableLayoutPanel table = mde1.Parent as TableLayoutPanel;
                    if (table != null)
                    {
                        table.SuspendLayout();
                        int column = table.GetColumn(mde1);
                        int row = table.GetRow(mde1);
                        table.Controls.Remove(mde1);
                        table.Controls.Add(mtbValue1, column, row);
                        table.ResumeLayout();
                    }
                }


            }
        }




        // 销售日期
        MyTextBox mtbValue1;
        /// <summary>
        /// Unit combo for SellByDate, set once by InitDate2.
        /// </summary>
        MyComboBoxEditEntity mcbeType1;
        /// <summary>
        /// Same object as mtbValue1.Tag and, after a date or time selection, as mde1.Tag.
        /// </summary>
        DataFields dataFields1;//储存mtbValue1的值
        /// <summary>
        /// Created lazily by mcbeType1_SelectedIndexChanged and reused afterwards.
        /// </summary>
        MyDateEdit mde1;
        /// <summary>
        /// Swap handler attached to the PackedDateUnit_ combo. It reads the shared mcbeType and
        /// mtbValue, so it acts on whichever group's controls the check-box handlers last assigned
        /// to them, while mde and dataFields stay tied to the packed date.
        /// </summary>
        private void mcbeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbeType.GetCurrent() == "date")
            {
                string dateFormat = IniSetting.DateFormat;
                if (mde == null)
                {
                    mde = new MyDateEdit();

                }
                mde.Properties.Buttons.Clear();
                mde.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
                mde.Init(dateFormat);

                mde.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                dataFields.ValueType = 5;
                mde.Name = dataFields.FieldName;
                mde.Tag = dataFields;
                // A failed parse, including empty text, leaves mde's earlier text in place.
                try
                {
                    Convert.ToDateTime(mtbValue.Text);
                    mde.Text = mtbValue.Text;
                }
                catch
                {
                }

                mtbValue.Text = "";




                // Once mtbValue has left its table, its Parent is null and this swap is skipped.
                TableLayoutPanel table = mtbValue.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue);
                    int row = table.GetRow(mtbValue);

                    table.Controls.Remove(mtbValue);
                    table.Controls.Add(mde, column, row);
                    table.ResumeLayout();
                }

            }
            else if (mcbeType.GetCurrent() == "time")
            {
                string dateFormat = "HH:mm:ss";
                if (mde == null)
                {
                    mde = new MyDateEdit();
                }
                mde.Properties.Buttons.Clear();
                mde.Init(dateFormat);

                mde.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                mde.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                dataFields.ValueType = 5;
                mde.Name = dataFields.FieldName;
                mde.Tag = dataFields;
                // Time mode falls back to 00:00:00 for empty or unparseable text.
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
                TableLayoutPanel table = mtbValue.Parent as TableLayoutPanel;
                if (table != null)
                {
                    table.SuspendLayout();
                    int column = table.GetColumn(mtbValue);
                    int row = table.GetRow(mtbValue);

                    table.Controls.Remove(mtbValue);
                    table.Controls.Add(mde, column, row);
                    table.ResumeLayout();
                }

            }
            else
            {
                // Any other unit resets ValueType on mtbValue's DataFields and moves it back into
                // mde's cell if mde is in a table.
                if (mtbValue != null)
                {
                    DataFields df = mtbValue.Tag as DataFields;
                    if (df != null)
                    {
                        df.ValueType = 4;
                        mtbValue.Tag = df;
                    }
                }

                if (mde != null)
                {
                    TableLayoutPanel table = mde.Parent as TableLayoutPanel;
                    if (table != null)
                    {
                        table.SuspendLayout();
                        int column = table.GetColumn(mde);
                        int row = table.GetRow(mde);
                        table.Controls.Remove(mde);
                        table.Controls.Add(mtbValue, column, row);
                        table.ResumeLayout();
                    }
                }


            }
        }

        /// <summary>
        /// Relies on each check box's Name matching a column name, since the name goes straight to
        /// FindCtrByColumnName. For example, a checked but disabled box gives false, so its editor
        /// is disabled; an enabled, checked box gives true.
        /// </summary>
        private void EnabledCtl(CheckBox cb)
        {
            Control ctl = FindCtrByColumnName(cb.Name);

            ctl.Enabled = cb.Enabled && cb.Checked;
        }

        /// 保质期日期单位
        /// 
        private void cbbbd_CheckedChanged(object sender, EventArgs e)
        {
            // Value check box handler for the best-before pair, mirroring cbbbdu_CheckedChanged.
            // Here ctl1 is the unit combo and ctl2 the value editor.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("BestBeforeDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("BestBeforeDate") as CheckBox;

            Control ctl1 = FindCtrByColumnName("BestBeforeDateUnit_");
            Control ctl2 = FindCtrByColumnName("BestBeforeDate");
            if (cb2.Checked)
            {
                // Checking the value box checks the unit box, which runs cbbbdu_CheckedChanged and
                // enables the text box through the shared mtbValue.
                cb1.Checked = true;
                mcbeType = ctl1 as MyComboBoxEditEntity;
                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctl1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    // Unlike the unit-side handler, this test treats "time" the same as "date" and
                    // leaves the text box alone for both.
                    if (mcbeType.GetCurrent() == "date" || mcbeType.GetCurrent() == "time")
                    {
                        m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl1 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl2 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {
                    mtbValue = ctl2 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Fires mcbeType2_SelectedIndexChanged when the index changes.
                mcbeType.SelectedIndex = 0;

                // Clearing cb1 runs cbbbdu_CheckedChanged, which performs its own reset and then
                // finds cb2 already cleared, so the chain stops.
                cb1.Checked = false;
                mcbeType.Enabled = false;
            }

            EnabledCtl(cb1);
            EnabledCtl(cb2);


        }

        /// 打包日期
        /// 
        private void cbpd_CheckedChanged(object sender, EventArgs e)
        {
            // Value check box handler for the packed-date pair. Its date test matches only "date",
            // unlike the sell-by, best-before and custom-date value handlers, which also accept
            // "time".
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;

            Control ctl1 = FindCtrByColumnName("PackedDateUnit_");
            Control ctl2 = FindCtrByColumnName("PackedDate");
            if (cb2.Checked)
            {
                cb1.Checked = true;
                mcbeType = ctl1 as MyComboBoxEditEntity;
                // Enables the unit combo so a unit can be picked once a value is requested.
                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctl1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl1 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl2 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {
                    mtbValue = ctl2 as MyTextBox;
                    mtbValue.Text = "";
                }
                // When the index changes, this fires mcbeType_SelectedIndexChanged, which reads
                // the mcbeType just pointed at PackedDateUnit_.
                mcbeType.SelectedIndex = 0;

                cb1.Checked = false;
                // Disabling the combo here is later overridden by EnabledCtl, which sets it from
                // cb1's state.
                mcbeType.Enabled = false;
            }

            EnabledCtl(cb1);
            EnabledCtl(cb2);
        }

        /// 打包日期
        /// 
        private void cbpdu_CheckedChanged(object sender, EventArgs e)
        {
            // Unit check box handler for the packed-date pair. ctl1 is the value editor and ctl2
            // the unit combo, the reverse of cbpd_CheckedChanged.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("PackedDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("PackedDate") as CheckBox;

            Control ctl1 = FindCtrByColumnName("PackedDate");
            Control ctl2 = FindCtrByColumnName("PackedDateUnit_");
            if (cb1.Checked)
            {
                // Checking cb2 runs cbpd_CheckedChanged, which re-checks cb1 without a further
                // event and enables the combo.
                cb2.Checked = true;
                mtbValue = ctl1 as MyTextBox;
                mtbValue.Enabled = true;
            }
            else
            {
                mcbeType = ctl2 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl2 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl1 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {
                    mtbValue = ctl1 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Returns the packed-date combo to index 0, raising mcbeType_SelectedIndexChanged
                // when the index changes.
                mcbeType.SelectedIndex = 0;

                cb2.Checked = false;
                mtbValue.Enabled = false;
            }

            EnabledCtl(cb1);
            EnabledCtl(cb2);


        }

        /// 销售日期
        /// 
        private void cbsbd_CheckedChanged(object sender, EventArgs e)
        {
            // Value check box handler for the sell-by pair, with the same steps as the best-before
            // value handler.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;


            Control ctl1 = FindCtrByColumnName("SellByDateUnit_");
            Control ctl2 = FindCtrByColumnName("SellByDate");
            if (cb2.Checked)
            {
                cb1.Checked = true;
                mcbeType = ctl1 as MyComboBoxEditEntity;
                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctl1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    // "date" and "time" both leave the text box untouched; other units or an empty
                    // EditValue clear it.
                    if (mcbeType.GetCurrent() == "date" || mcbeType.GetCurrent() == "time")
                    {
                        m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl1 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl2 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {
                    mtbValue = ctl2 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Fires mcbeType1_SelectedIndexChanged, attached by InitDate2, when the index
                // changes.
                mcbeType.SelectedIndex = 0;

                cb1.Checked = false;
                mcbeType.Enabled = false;
            }

            EnabledCtl(cb1);
            EnabledCtl(cb2);


        }

        /// 销售日期
        /// 
        private void cbsbdu_CheckedChanged(object sender, EventArgs e)
        {
            // Unit check box handler for the sell-by pair. Unlike the other unit-side handlers,
            // its reset disables both the unit combo and the value text box.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("SellByDateUnit_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("SellByDate") as CheckBox;

            Control ctl1 = FindCtrByColumnName("SellByDate");
            Control ctl2 = FindCtrByColumnName("SellByDateUnit_");
            if (cb1.Checked)
            {
                // Checking cb2 runs cbsbd_CheckedChanged, which enables the sell-by combo.
                cb2.Checked = true;
                mtbValue = ctl1 as MyTextBox;
                mtbValue.Enabled = true;
            }
            else
            {
                mcbeType = ctl2 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date")
                    {
                        m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl2 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl1 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {
                    mtbValue = ctl1 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Index 0 fires mcbeType1_SelectedIndexChanged when the index changes.
                mcbeType.SelectedIndex = 0;

                cb2.Checked = false;
                mcbeType.Enabled = false;
                mtbValue.Enabled = false;
            }

            EnabledCtl(cb1);
            EnabledCtl(cb2);


        }

        /// 自定义日期A
        /// 
        private void cbCusDateA_CheckedChanged(object sender, EventArgs e)
        {


            // Value check box handler for the CustomerDefineDateA pair. Its partner,
            // cbCusDateAUnit_CheckedChanged, runs whenever cb1 changes below.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitA_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateA") as CheckBox;

            Control ctl1 = FindCtrByColumnName("CustomerDefineDateUnitA_");
            Control ctl2 = FindCtrByColumnName("CustomerDefineDateA");
            if (cb2.Checked)
            {
                cb1.Checked = true;
                mcbeType = ctl1 as MyComboBoxEditEntity;
                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctl1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    if (mcbeType.GetCurrent() == "date" || mcbeType.GetCurrent() == "time")
                    {
                        m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl1 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl2 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {
                    mtbValue = ctl2 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Fires mcbeType3_SelectedIndexChanged when the index changes.
                mcbeType.SelectedIndex = 0;

                cb1.Checked = false;
                mcbeType.Enabled = false;
            }

            EnabledCtl(cb1);
            EnabledCtl(cb2);
        }

        /// 自定义日期B
        /// 
        private void cbCusDateB_CheckedChanged(object sender, EventArgs e)
        {
            // Value check box handler for the CustomerDefineDateB pair, last of the five
            // value-side handlers and built the same way.
            CheckBox cb1 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateUnitB_") as CheckBox;
            CheckBox cb2 = ctlMoreSearchChild1.FindCheckBoxByColumnName("CustomerDefineDateB") as CheckBox;
            Control ctl1 = FindCtrByColumnName("CustomerDefineDateUnitB_");
            Control ctl2 = FindCtrByColumnName("CustomerDefineDateB");
            if (cb2.Checked)
            {
                cb1.Checked = true;
                mcbeType = ctl1 as MyComboBoxEditEntity;
                mcbeType.Enabled = true;
            }
            else
            {
                mcbeType = ctl1 as MyComboBoxEditEntity;
                if (mcbeType.EditValue != null)
                {
                    // Both "date" and "time" keep the text box's text; only other units or an
                    // empty EditValue clear it.
                    if (mcbeType.GetCurrent() == "date" || mcbeType.GetCurrent() == "time")
                    {
                        m_myDateEdit=new MyDateEdit();
                        m_myDateEdit = ctl1 as MyDateEdit;
                    }
                    else
                    {
                        mtbValue = ctl2 as MyTextBox;
                        mtbValue.Text = "";
                    }
                }
                else
                {
                    mtbValue = ctl2 as MyTextBox;
                    mtbValue.Text = "";
                }
                // Fires mcbeType4_SelectedIndexChanged when the index changes, putting the text
                // box back unless index 0 is date or time.
                mcbeType.SelectedIndex = 0;

                cb1.Checked = false;
                mcbeType.Enabled = false;
            }

            // As in every pair handler, EnabledCtl decides the final enabled state of both editors
            // from their boxes.
            EnabledCtl(cb1);
            EnabledCtl(cb2);



        }
        #endregion

    }
}
