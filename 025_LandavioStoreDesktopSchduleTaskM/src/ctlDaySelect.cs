/*
 * A DevExpress popup edit whose drop-down hosts the ctlDay control from the designer part, with a
 * summary of the chosen days shown in its text box. SelectDays reads and writes ctlDay1 directly.
 * The box's Text is rebuilt by SchduleTaskHelper whenever SelectDays is set or the popup closes
 * normally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    public partial class ctlDaySelect : PopupContainerEdit
    {
        public ctlDaySelect()
        {
            InitializeComponent();
            this.HandleCreated += new EventHandler(ctlDaySelect_HandleCreated);
            if (DesignMode)
            {
                return;
            }

            // The popup container is only linked when DesignMode is false, so the drop-down shows
            // ctlDay1 only at run time.
            this.Properties.PopupControl = this.popupContainerControl1;
        }

        void ctlDaySelect_HandleCreated(object sender, EventArgs e)
        {
            // Popup settings are applied once the window handle exists, giving a fixed 375x170
            // popup with no close button and no resize grip.
            this.Properties.ShowPopupCloseButton = false;
            this.Properties.PopupFormSize = new Size(375, 170);
            this.Properties.PopupSizeable = false;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectDays
        {
            get
            {
                return this.ctlDay1.SelectDays;
            }
            set
            {
                this.ctlDay1.SelectDays = value;
                // Text only mirrors the value for display; the getter never reads it back.
                this.Text = SchduleTaskHelper.Instance.GetDaySelectShowText(value);
            }
        }

        protected override void DoClosePopup(DevExpress.XtraEditors.PopupCloseMode closeMode)
        {
            // Only a Normal close refreshes the shown text. Other close modes leave Text
            // unchanged, while ctlDay1 keeps whatever was picked, since nothing here reverts it.
            if (closeMode == DevExpress.XtraEditors.PopupCloseMode.Normal)
            {
                this.Text = SchduleTaskHelper.Instance.GetDaySelectShowText(SelectDays);
            }
            base.DoClosePopup(closeMode);
        }
    }
}
