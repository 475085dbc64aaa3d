/*
 * Customises the tender edit form after its fields are loaded. If the ShortName_ field exists and
 * is a MyComboBoxEditEntity, it becomes a typeable, autocompleting combo box capped at 200
 * characters. Its list also pops open on each key press.
 */
using System.Windows.Forms;


using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain;

using DevExpress.XtraEditors.Controls;

namespace Landavio.Store.Desktop.TenderModule
{
    public class ctlNewTender : ctlBaseNewEdit
    {
        private MyComboBoxEditEntity mcbeVendorSelected;

        public ctlNewTender()
        {
        }

        public override void AfterLoadData()
        {
            // The control is looked up by field name. A missing control, or one of another type,
            // ends the method silently with nothing changed.
            Control mc = GetCtlByName("ShortName_");

            if (mc == null)
            {
                return;
            }
            mcbeVendorSelected = mc as MyComboBoxEditEntity;

            if ( mcbeVendorSelected == null)
            {
                return;
            }
            mcbeVendorSelected.Properties.MaxLength = 200;

            mcbeVendorSelected.Properties.TextEditStyle = TextEditStyles.Standard;
            mcbeVendorSelected.Properties.AutoComplete = true;      
           
          
            // AfterLoadData subscribes this handler each time it runs, so it is attached once per
            // call.
            mcbeVendorSelected.KeyPress += new KeyPressEventHandler(mcbeVendorSelected_KeyPress);
           
        }

        private void mcbeVendorSelected_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ( mcbeVendorSelected == null)
            {
                return;
            }
            mcbeVendorSelected.ShowPopup();
        }
       
    }
}
