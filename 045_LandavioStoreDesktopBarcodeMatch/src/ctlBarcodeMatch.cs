/*
 * Edit form for one barcode-match record that makes two fields depend on the chosen context. The
 * book mode and vendor key combos are enabled only while the context option's Id is "Booking", and
 * they are cleared whenever it is not. AfterLoadData finds the three combos by field name and
 * wires the change handler. Checking then requires a book mode for Booking records before the form
 * can be saved.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.BarcodeMatchModule
{
    public class ctlBarcodeMatch : ctlBaseNewEdit
    {
        MyComboBoxEditEntity mbeeType;
        MyComboBoxEditEntity mbeeBookMode;
        MyComboBoxEditEntity mbeeVendorKey;

        public ctlBarcodeMatch()
        {
        }

        public override void AfterLoadData()
        {
            // The combos are looked up by field name. If the context combo is missing, no handler
            // is wired; the other two may be null, and the handler checks for that.
            mbeeType = GetCtlByName("BarcodeContext_") as MyComboBoxEditEntity;
            mbeeBookMode = GetCtlByName("BookMode_") as MyComboBoxEditEntity;
            mbeeVendorKey = GetCtlByName("VendorKey_") as MyComboBoxEditEntity;
            if (mbeeType == null) return;

            mbeeType.SelectedIndexChanged += new EventHandler(mbeeType_SelectedIndexChanged);
            // Called once directly so the enabled state matches the loaded record before the user
            // changes anything.
            mbeeType_SelectedIndexChanged(null, null);
        }

        private void mbeeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataOption d = mbeeType.EditValue as DataOption;
            bool isBooking = d != null && d.Id == "Booking";
            if (mbeeBookMode != null)
            {
                mbeeBookMode.Enabled = isBooking;
                // Leaving Booking clears the book mode. Switching to Booking with no mode set
                // fills in the translated manual text as the default.
                if (!isBooking)
                {
                    mbeeBookMode.EditValue = null;
                }
                else if (mbeeBookMode.EditValue == null)
                {
                    mbeeBookMode.EditValue = LanguageTranslate.GetText("ui_enum_folder_manual");
                }
            }
            if (mbeeVendorKey != null)
            {
                mbeeVendorKey.Enabled = isBooking;
                if (!isBooking)
                {
                    mbeeVendorKey.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Clears old tips, then marks the book mode combo when Booking is chosen but no mode is
        /// filled in. Focus moves to the marked control, and false is returned so the save does not
        /// go ahead.
        /// </summary>
        public override bool Checking()
        {
            ErrorNote.ClearAllNotes();
            Control checkCtl = null;

            DataOption f = mbeeType.EditValue as DataOption;
            bool isBooking = f != null && f.Id == "Booking";
            if (isBooking && (mbeeBookMode.EditValue == null || string.IsNullOrEmpty(mbeeBookMode.EditValue.ToString())))
            {
                if (checkCtl == null) checkCtl = mbeeBookMode;
                ErrorNote.ShowTip(mbeeBookMode, LanguageTranslate.GetText("ui_common_must"));
            }

            if (checkCtl != null)
            {
                checkCtl.Focus();
                return false;
            }
            return true;
        }
    }
}
