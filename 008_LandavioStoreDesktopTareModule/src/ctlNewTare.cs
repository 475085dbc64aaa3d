/*
 * Edit form for one tare that ties the weight text box to the unit-of-measure combo box. The
 * allowed weight range comes from the TareWeight field's validation info. Whenever the unit
 * changes, the text box is cleared and given a new range: three decimals for KGM and LBR, none for
 * GRM. AfterLoadData must run after the base form has built its controls, because it looks them up
 * by name before wiring the events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.TareModule
{
    public class ctlNewTare : ctlBaseNewEdit
    {
        private MyTextBox mtbValue;
        private MyComboBoxEditEntity mcbeType;


        /// <summary>
        /// Lower and upper weight limits, e.g. validation info "0,9999" gives 0 and 9999. Both stay
        /// 0 when no field definitions are loaded.
        /// </summary>
        private int m_beginNo;
        private int m_endNo;

        public ctlNewTare()
        {
        }
        public void GetDataFields()
        {
            List<DataFields> m_DataFields = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.TARE);
            if (m_DataFields == null || m_DataFields.Count <= 0)
            {
                return;
            }
            int i = 0;
            foreach (DataFields item in m_DataFields)
            {
                if (item.FieldName == "TareWeight")
                {
                    var value = item.ValidationInfo;
                    // The first two comma-separated parts are used. TryParse leaves 0 for a part
                    // that is not an integer.
                    var values = item.ValidationInfo.Split(',');
                    i = 0;
                    int j = 0;
                    Int32.TryParse(values[0], out i);
                    Int32.TryParse(values[1], out j);

                    m_beginNo = i;
                    m_endNo = j;
                }
            }

        }
        public override void AfterLoadData()
        {
            GetDataFields();


            // Controls are looked up by field name. The handlers below are wired only when both
            // exist and have the expected types.
            var cbetype = GetCtlByName("UnitOfMeasure_");
            var ctlTare = GetCtlByName("TareWeight");
            if (cbetype != null && ctlTare != null)
            {
                mcbeType = cbetype as MyComboBoxEditEntity;
                mtbValue = ctlTare as MyTextBox;
            }

            if (mcbeType != null && mtbValue != null)
            {
                mcbeType.SelectedIndexChanged += new EventHandler(mcbeType_SelectedIndexChanged);
                // With no unit chosen, the handler is run once by hand so the weight box is
                // cleared and made read-only until a unit is picked.
                if (string.IsNullOrEmpty(mcbeType.Text))
                {
                    mcbeType_SelectedIndexChanged(null, null);
                }
                mtbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(mtbValue_KeyPress);
                mtbValue.KeyDown += new System.Windows.Forms.KeyEventHandler(mtbValue_KeyDown);
                // For a record already in grams, the integer range is set here, because the
                // handler above was not run.
                if (mcbeType.GetCurrent() == ScaleUnitEnum.GRM.ToString())
                {
                    mtbValue.Init(m_beginNo + "," + m_endNo);
                }
            }
        }

        /// <summary>
        /// Marks these Shift-based key combinations as handled so the text box does not act on
        /// them.
        /// </summary>
        void mtbValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.ShiftKey) ||
               e.KeyData == (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Space) ||
               e.KeyData == (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Space))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On the first digit or Backspace, the box is cleared and its range set again for the
        /// current unit, so an existing value is replaced rather than edited. The counter i then
        /// stops further resets for the life of the form.
        /// </summary>
        void mtbValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (i > 0)
            {
                return;
            }
            // 8 is Backspace, and 0x30 to 0x39 are the digits 0 to 9.
            if (e.KeyChar == 8 || (e.KeyChar > 0x2f && e.KeyChar < 0x3a))
            {
                mtbValue.Text = "";
                if (mcbeType.GetCurrent() == ScaleUnitEnum.KGM.ToString() || mcbeType.GetCurrent() == ScaleUnitEnum.LBR.ToString())
                {
                    mtbValue.Init(m_beginNo + "," + m_endNo + ",3");
                }
                else if (mcbeType.GetCurrent() == ScaleUnitEnum.GRM.ToString())
                {
                    mtbValue.Init(m_beginNo + "," + m_endNo);

                }
                else
                {
                    // Any unit other than KGM, LBR and GRM gets a fixed range of 0 to 99.999 with
                    // three decimals.
                    mtbValue.Init("0,99.999,3");

                }
                i++;
            }
        }
        /// <summary>
        /// Counts resets done in mtbValue_KeyPress; only the first qualifying keypress resets the
        /// box.
        /// </summary>
        int i = 0;
        void mcbeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            mtbValue.Text = "";
            if (mcbeType.GetCurrent() == ScaleUnitEnum.KGM.ToString() || mcbeType.GetCurrent() == ScaleUnitEnum.LBR.ToString())
            {
                mtbValue.Init(m_beginNo + "," + m_endNo + ",3");
            }
            else if (mcbeType.GetCurrent() == ScaleUnitEnum.GRM.ToString())
            {
                mtbValue.Init(m_beginNo + "," + m_endNo);

            }
            else
            {
                mtbValue.Init("0,99.999,3");

            }
            // The weight can be typed only once a unit is chosen.
            mtbValue.Properties.ReadOnly = string.IsNullOrEmpty(mcbeType.Text);
        }




    }
}
