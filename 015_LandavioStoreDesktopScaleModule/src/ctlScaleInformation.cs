/*
 * Edits a scale's number and name in a two-row form with OK, Send and Cancel buttons; the
 * constructor builds the layout, swaps in translated captions, then attaches the button handlers.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.ScaleModule
{
    public partial class ctlScaleInformation : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlScaleInformation()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the labels and buttons must already exist; it
            // overwrites the designer's fixed captions with translated text.
            SetLanguage();
            InitEvent();
        }

        private void InitEvent()
        {
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.bbiSend.Click += new EventHandler(bbiSend_Click);
        }

        private void bbiSend_Click(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes whichever form hosts this control, so the control must sit on a form when
            // Cancel is clicked.
            this.FindForm().Close();
        }

        private void SetLanguage()
        {
            this.lblScaleId.Text = LanguageTranslate.GetText("ui_enum_barcode_cell_device_id");
            this.lblScaleName.Text = LanguageTranslate.GetText("ui_enum_barcode_cell_device_name");
            this.btnOK.Text = CommonText.GetCommonText(TextType.Question);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.bbiSend.Text = CommonText.GetCommonText(TextType.Send);
        }
    }
}
