/*
 * A DevExpress popup edit whose drop-down hosts the ctlMonth control from the designer part, with
 * a summary of the chosen months shown in its text box. SelectMonths reads and writes ctlMonth1
 * directly. The box's Text is rebuilt by SchduleTaskHelper whenever SelectMonths is set or the
 * popup closes normally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    public partial class ctlMonthSelect : PopupContainerEdit
    {
        public ctlMonthSelect()
        {
            InitializeComponent();
            this.HandleCreated += new EventHandler(ctlMonthSelect_HandleCreated);
            if (DesignMode)
                return;

            // The popup container is only linked when DesignMode is false, so the drop-down shows
            // ctlMonth1 only at run time.
            this.Properties.PopupControl = this.popupContainerControl1;
        }

        void ctlMonthSelect_HandleCreated(object sender, EventArgs e)
        {
            // Popup settings are applied once the window handle exists, giving a fixed 188x340
            // popup with no close button and no resizing.
            Properties.ShowPopupCloseButton = false;
            Properties.PopupSizeable = false;
            this.Properties.PopupFormSize = new Size(188, 340);
        }


        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectMonths
        {
            get
            {
                return this.ctlMonth1.SelectMonths;
            }
            set
            {
                this.ctlMonth1.SelectMonths = value;
                // Text only mirrors the value for display; the getter reads ctlMonth1, not Text.
                this.Text = SchduleTaskHelper.Instance.GetMonthsShowText(value);
            }
        }

        protected override void DoClosePopup(DevExpress.XtraEditors.PopupCloseMode closeMode)
        {
            // Only a Normal close refreshes the shown text. Other close modes leave Text
            // unchanged, while ctlMonth1 keeps its current selection.
            if (closeMode == DevExpress.XtraEditors.PopupCloseMode.Normal)
            {
                this.Text = SchduleTaskHelper.Instance.GetMonthsShowText(SelectMonths);
            }

            base.DoClosePopup(closeMode);
        }
    }
}
