/*
 * Discount edit form that ties the value field to the selected discount type. Absolute and
 * Percentage each give the value box its own Init string, and any other type disables the box.
 * Both controls are found by name among the form's fields, and each handler stops without changes
 * if either one is missing or of another type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.DiscountModule
{
    public class ctlNewDiscount : ctlBaseNewEdit
    {
        private MyTextBox mtbValue;
        private MyComboBoxEditEntity mcbeType;


        public ctlNewDiscount()
        {
            // The type and value fields are looked up on Load, so they must exist by the time the
            // control loads.
            Load += ctlNewDiscount_Load;
        }

        void ctlNewDiscount_Load(object sender, EventArgs e)
        {
            InitDiscount();
        }

        public override void AfterLoadData()
        {

            // Repeats the type rule for the loaded record without subscribing to the change event
            // again.
            Control mtbtype=GetCtlByName("DiscountType_");
            Control mtbvalue=GetCtlByName("DiscountValue");
            if (mtbtype == null || mtbvalue == null) return;
            mcbeType = mtbtype as MyComboBoxEditEntity;
            mtbValue = mtbvalue as MyTextBox;
            if (mcbeType == null || mtbValue == null) return;

            mtbValue.Enabled = true;
            if (mcbeType.GetCurrent() == "Absolute")
            {
                mtbValue.Init(  "-999999.99,999999.99,2");
            }
            else if (mcbeType.GetCurrent() == "Percentage")
            {
                mtbValue.Init( "-99.99,99.99,2");
            }
            else
            {
                mtbValue.Enabled = false;
            }
        }

        private void InitDiscount()
        {
            Control mtbtype = GetCtlByName("DiscountType_");
            Control mtbvalue = GetCtlByName("DiscountValue");
            if (mtbtype == null || mtbvalue == null) return;
            mcbeType = mtbtype as MyComboBoxEditEntity;
            mtbValue = mtbvalue as MyTextBox;
            if (mcbeType == null || mtbValue == null) return;
            
            // Called once right after subscribing, so the value box matches the type shown before
            // the user changes it.
            mcbeType.SelectedIndexChanged += mcbeType_SelectedIndexChanged;
            mcbeType_SelectedIndexChanged(null, null);
        }

        void mcbeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            mtbValue.Enabled = true;
            if (mcbeType.GetCurrent() == "Absolute")
            {
                mtbValue.Init("-999999.99,999999.99,2");
            }
            else if (mcbeType.GetCurrent() == "Percentage")
            {
                mtbValue.Init("-99.99,99.99,2");
            }
            else
            {
                mtbValue.Enabled = false;
            }
        }

    }
}
