/*
 * Wraps a store picker in a drop-down editor: the popup hosts a ctlStoreSelect, and the edit box
 * shows the selected store numbers as text. Each change in the picker is read back and written
 * through SelectValue, which refills the picker and updates Text, and the picker's Cancel button
 * closes the popup.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlStoreSelectList : DevExpress.XtraEditors.PopupContainerEdit
    {
        public ctlStoreSelectList()
        {
            InitializeComponent();
            this.Properties.PopupControl = popupContainerControl1;
            this.Properties.ShowPopupCloseButton = false;
            this.Properties.PopupSizeable = false;
            // Outer clicks don't close the popup, so the picker's Cancel handler below closes it.
            this.Properties.CloseOnOuterMouseClick = false;

            InitEvent();
        }

       
        public void LoadData()
        {
            ctlStoreSelect1.LoadData();
        }

        public void FillData(string storeNos)
        {
            ctlStoreSelect1.FillData(storeNos);
            this.Text = storeNos;
        }

        public string SelectValue
        {
            get
            {
                return ctlStoreSelect1.GetSelectedStoreNos();
            }
            set
            {
                ctlStoreSelect1.FillData(value);
                this.Text = value;
            }
        }


        private void InitEvent()
        {
            ctlStoreSelect1.btnCancel.Click += new EventHandler(btnCancel_Click);
            ctlStoreSelect1.SelectedChanged += new EventHandler(ctlStoreSelect1_SelectedChanged);
        }

        void ctlStoreSelect1_SelectedChanged(object sender, EventArgs e)
        {
            // Round-trips the value: the setter calls FillData with the string just read, then
            // shows it as Text.
            SelectValue=ctlStoreSelect1.GetSelectedStoreNos();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }
    }
}
