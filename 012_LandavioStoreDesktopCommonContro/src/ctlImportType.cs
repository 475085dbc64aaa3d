/*
 * Two radio buttons choose between two data sources, and GetImportType reports the choice as 0 or
 * 1.
 */
using System.Windows.Forms;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlImportType : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlImportType()
        {
            InitializeComponent();
            SetLanguage();
            // The first option starts checked, so GetImportType returns 0 until the user picks the
            // other.
            rbtnCustomerData.Checked = true;
        }

        /// <summary>
        /// Swaps the captions to their export wording; the 0/1 result of GetImportType is
        /// unaffected.
        /// </summary>
        public void SetExportLanguage()
        {
            rbtnCustomerData.Text = Store.Common.LanguageTranslate.GetText("ui_menu_item_export_customer");
            rbtnUsbData.Text = Store.Common.LanguageTranslate.GetText("ui_menu_item_export_usb");
        }

        //设置多语言
        private void SetLanguage()
        {
            rbtnCustomerData.Text = Store.Common.LanguageTranslate.GetText("ui_menu_item_import_customer");
            rbtnUsbData.Text = Store.Common.LanguageTranslate.GetText("ui_menu_item_import_usb");
        }

        public int GetImportType()
        {
            if (rbtnCustomerData.Checked)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
    }
}
