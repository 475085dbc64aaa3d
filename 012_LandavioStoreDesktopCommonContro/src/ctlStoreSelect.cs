/*
 * Shows every store as a tickable item and reports the ticked store numbers as a comma-joined
 * string. LoadData refills the list from the module and keeps earlier ticks. FillData ticks items
 * from such a string. Ticks made by the user raise SelectedChanged; ticks set in code do not.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The stores to tick in the store drop-down (ctlStoreSelectList); the choice is the ticked
    /// store numbers joined by commas, in list order.
    /// </summary>
    public class ctlStoreSelect : XtraUserControl
    {
        public event EventHandler SelectedChanged;
        public MyButton btnCancel;
        private CheckedListBox clbStores;
        /// <summary>
        /// True while FillData sets ticks, so its SetItemChecked calls do not raise
        /// SelectedChanged.
        /// </summary>
        private bool m_isFilling;

        public ctlStoreSelect()
        {
            InitializeComponent();
            btnCancel.Text = CommonText.GetCommonText(TextType.Ok);
            clbStores.ItemCheck += new ItemCheckEventHandler(clbStores_ItemCheck);
        }

        public void LoadData()
        {
            // err is not read; a null store list leaves an empty box.
            string err = "";
            List<Landavio.Store.Domain.Entity.Store> stores = MyModule.Instance.GetAllStores(out err);
            // The ticks are read before the items are cleared, so a reload keeps the same stores
            // ticked.
            string selected = GetSelectedStoreNos();
            clbStores.Items.Clear();
            foreach (Landavio.Store.Domain.Entity.Store store in stores ?? new List<Landavio.Store.Domain.Entity.Store>())
            {
                clbStores.Items.Add(new StoreItem(store));
            }
            FillData(selected);
        }

        public void FillData(string storeNos)
        {
            // For example, " 01, 02,,03" becomes ["01","02","03"]. Numbers that match no store are
            // ignored, and stores not named are unticked.
            List<string> nos = (storeNos ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
            m_isFilling = true;
            for (int i = 0; i < clbStores.Items.Count; i++)
            {
                clbStores.SetItemChecked(i, nos.Contains(((StoreItem)clbStores.Items[i]).Store.StoreNo));
            }
            m_isFilling = false;
        }

        public string GetSelectedStoreNos()
        {
            // Joins the numbers in list order, e.g. "01,03"; with nothing ticked it returns "".
            return string.Join(",", clbStores.CheckedItems.Cast<StoreItem>().Select(p => p.Store.StoreNo).ToArray());
        }

        void clbStores_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (m_isFilling || SelectedChanged == null)
                return;
            // ItemCheck comes before the check state changes: report it once the change is made.
            BeginInvoke(new MethodInvoker(() => SelectedChanged(this, EventArgs.Empty)));
        }

        /// <summary>
        /// Wraps a store so the list shows "number name" while the store itself stays reachable for
        /// the number lookups.
        /// </summary>
        private class StoreItem
        {
            public readonly Landavio.Store.Domain.Entity.Store Store;

            public StoreItem(Landavio.Store.Domain.Entity.Store store)
            {
                Store = store;
            }

            public override string ToString()
            {
                return Store.StoreNo + " " + Store.StoreName;
            }
        }

        private void InitializeComponent()
        {
            this.clbStores = new CheckedListBox();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.clbStores.CheckOnClick = true;
            this.clbStores.Dock = DockStyle.Fill;
            this.clbStores.Name = "clbStores";
            this.btnCancel.Dock = DockStyle.Bottom;
            this.btnCancel.Height = 28;
            this.btnCancel.Name = "btnCancel";
            this.Controls.Add(this.clbStores);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctlStoreSelect";
            this.Size = new Size(425, 296);
            this.ResumeLayout(false);
        }
    }
}
