/*
 * Vendor create and edit form that ticks the IsFixed check box as soon as text is entered in the
 * VendorKey text box. AfterLoadData wires this up once the base form has loaded its field
 * controls, and it wires nothing if either control is missing or of another type.
 */
using System;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.VendorModule
{
    public class ctlNewVendor : ctlBaseNewEdit
    {
        private MyCheckEdit mce;
        private MyTextBox mcbeVendorSelected;

        public ctlNewVendor()
        {
            
        }

        public override void AfterLoadData()
        {
            var ctl = GetCtlByName("VendorKey");
            var ctlCheck = GetCtlByName("IsFixed");
            if (ctl == null || ctlCheck == null) return;
            mcbeVendorSelected = ctl as MyTextBox;
            mce = ctlCheck as MyCheckEdit;
            if (mcbeVendorSelected == null || mce == null) return;
            mcbeVendorSelected.TextChanged += mcbeVendorSelected_TextChanged;
        }

        private void mcbeVendorSelected_TextChanged(object sender, EventArgs e)
        {
            // Clearing the text leaves the check box as it is; only non-empty text sets it.
            if (string.IsNullOrEmpty(mcbeVendorSelected.Text)) return;
            mce.Checked = true;
        }

    }
}
