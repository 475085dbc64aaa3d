/*
 * Hosts a week selection control inside a drop-down popup and shows the chosen dates as the
 * editor's text. SelectDates passes the selection straight to the hosted control, and the editor
 * text is rebuilt through SchduleTaskHelper.Instance.GetWeeksShowText. The popup's size and
 * close-button settings are applied once the window handle exists.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    public class ctlWeekSelect : DevExpress.XtraEditors.PopupContainerEdit
    {
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private ctlWeek ctlWeek1;
        public ctlWeekSelect()
        {
            this.InitializeComponent();
            this.HandleCreated += new EventHandler(ctlWeekSelect_HandleCreated);
            // In design mode it returns before attaching the popup, but the handler subscribed
            // above still runs.
            if (this.DesignMode) { return; }
            this.Properties.PopupControl = this.popupContainerControl1;
        }

        private void ctlWeekSelect_HandleCreated(object sender, EventArgs e)
        {
            this.Properties.ShowPopupCloseButton = false;
            this.Properties.PopupFormSize = new Size(200, 210);
            this.Properties.PopupSizeable = false;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectDates
        {
            get { return this.ctlWeek1.SelectDates; }
            set 
            {
                this.ctlWeek1.SelectDates = value;
                // The editor text is rebuilt from the value just set, so it matches the popup's
                // selection.
                this.Text = SchduleTaskHelper.Instance.GetWeeksShowText(value);
            }
        }

        protected override void DoClosePopup(DevExpress.XtraEditors.PopupCloseMode closeMode)
        {
            // Only an Immediate close refreshes the text; other close modes leave it unchanged.
            if (closeMode == DevExpress.XtraEditors.PopupCloseMode.Immediate)
            {
                this.Text = SchduleTaskHelper.Instance.GetWeeksShowText(this.SelectDates);
            }
            base.DoClosePopup(closeMode);
        }

        private void InitializeComponent()
        {
            this.ctlWeek1 = new ctlWeek();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctlWeek1
            // 
            this.ctlWeek1.Location = new System.Drawing.Point(0, 0);
            this.ctlWeek1.Name = "ctlWeek1";
            this.ctlWeek1.SelectDates = "";
            this.ctlWeek1.Size = new System.Drawing.Size(200, 230);
            this.ctlWeek1.TabIndex = 0;
            this.ctlWeek1.Dock = DockStyle.Fill;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Controls.Add(this.ctlWeek1);
            this.popupContainerControl1.Size = new System.Drawing.Size(200, 230);
            this.popupContainerControl1.TabIndex = 0;
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
