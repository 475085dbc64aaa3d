/*
 * Hosts the transaction report pages in a split layout: the left tree lists the pages from
 * CommonMethods.lstReportPages, and focusing a node shows that page's control in the right panel.
 * Page controls are created on first use, cached by page Id in m_dic and reused afterwards, so a
 * page keeps its state between switches. Once the control has loaded, it hooks its parent form for
 * two events. F5 reloads the visible report, and closing the form disposes every cached page
 * control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using log4net;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    public partial class ctlTransactionLogMain : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlTransactionLogMain()
        {
            InitializeComponent();

            // Single selection with full-row highlight, because the focused node alone decides
            // which page is shown.
            newTreeList1.SetFullRowSelect(true);
            newTreeList1.CanMultiSelect = false;
            newTreeList1.CanAutoWidth = true;

            this.InitConfig();
        }


        private void InitConfig()
        {
            newTreeList1.OptionsView.ShowIndicator = false;
            newTreeList1.OptionsBehavior.Editable = false;
            newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            newTreeList1.OptionsView.AutoWidth = true;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.OptionsView.ShowButtons = true;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsBehavior.ShowToolTips = false;
            this.newTreeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(newTreeList1_FocusedNodeChanged);
            // The handler reads only FocusedNode, so a null sender and null arguments are
            // accepted; it does nothing while no node is focused.
            newTreeList1_FocusedNodeChanged(null, null);

            List<Page> report = CommonMethods.lstReportPages;
            if (report != null && report.Count > 0)
            {
                newTreeList1.BeginUpdate();
                foreach (Page item in report)
                {
                    // The Page object is stored as the node's tag, which the focus handler reads
                    // back to get the page Id; the visible text is the translated page name.
                    newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText(item.PageName) }, null, item);
                }
                newTreeList1.EndUpdate();
                // The form-level hooks are attached only when at least one page was loaded; with a
                // null or empty page list the control never listens for F5 or for the form
                // closing.
                this.Load += new EventHandler(ctlTransactionLogMain_Load);
            }
        }

        void ctlTransactionLogMain_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form receive F5 before the focused child control does, so the
            // key works wherever focus sits inside the form.
            this.FindForm().KeyPreview = true;
            this.FindForm().KeyDown += new KeyEventHandler(ctlSalesReport_KeyDown);
            this.FindForm().FormClosed += new FormClosedEventHandler(ctlTransactionLogMain_FormClosed);
        }

        void ctlTransactionLogMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes all cached pages, including ones not shown at the moment, and skips any
            // that are already disposed.
            if (m_dic != null && m_dic.Count > 0)
            {
                foreach (var item in m_dic)
                {
                    if (item.Value != null && !item.Value.IsDisposed)
                    {
                        item.Value.Dispose();
                    }
                }
            }
        }

        void ctlSalesReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the visible control is reloaded, and only the sales, VAT, vendor and PLU
            // reports respond; the other pages ignore F5.
            if (e.KeyData == Keys.F5)
            {
                if (panel1.Controls != null && panel1.Controls.Count > 0)
                {
                    foreach (Control item in panel1.Controls)
                    {
                        if (item.Visible)
                        {
                            if (item is ctlSalesReport)
                            {
                                ctlSalesReport ctl = item as ctlSalesReport;
                                if (ctl != null && e.KeyData == Keys.F5)
                                {
                                    ctl.ReloadData();
                                }
                            }
                            else if (item is ctlVatReport)
                            {
                                ctlVatReport ctl = item as ctlVatReport;
                                if (ctl != null && e.KeyData == Keys.F5)
                                {
                                    ctl.ReloadData();
                                }
                            }
                            else if (item is ctlVendorReport)
                            {
                                ctlVendorReport ctl = item as ctlVendorReport;
                                if (ctl != null && e.KeyData == Keys.F5)
                                {
                                    ctl.ReloadData();
                                }
                            }
                            else if (item is ctlPLUReport)
                            {
                                ctlPLUReport ctl = item as ctlPLUReport;
                                if (ctl != null && e.KeyData == Keys.F5)
                                {
                                    ctl.ReloadData();
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Cache of page controls keyed by page Id. It is filled only by FindCtlByName, and entries
        /// are never removed.
        /// </summary>
        private Dictionary<string, Control> m_dic = new Dictionary<string, Control>();
        private void newTreeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (newTreeList1.FocusedNode != null)
            {
                panel1.SuspendLayout();
                {
                    if (panel1.Controls.Count > 0)
                    {
                        // All controls already in the panel are hidden first, because earlier
                        // pages stay in the panel's Controls; at most the selected page ends up
                        // visible.
                        foreach (Control item in panel1.Controls)
                        {
                            item.Visible = false;
                        }
                    }
                    Page page = newTreeList1.FocusedNode.Tag as Page;
                    if (page != null)
                    {
                        Control c = FindCtlByName(page.Id);
                        if (c != null)
                        {
                            c.Visible = true;
                            CommonMethods.SetCtlBackColor(c);
                            panel1.Controls.Add(c);
                        }
                    }
                    panel1.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Returns the cached control for a page Id, or builds it the first time. For example, the
        /// first call with "P4004" creates a ctlSalesReport, docks it to fill and caches it, and
        /// later calls return that same instance. An Id outside P4001–P4007 yields null and is not
        /// cached, so the panel stays empty for that page.
        /// </summary>
        private Control FindCtlByName(string name)
        {
            if (m_dic.ContainsKey(name))
            {
                return m_dic[name];
            }
            else
            {
                Control ctl = null;
                if (name == "P4001")
                {
                    ctl = new ctlTransactionReportView();
                }
                else if (name == "P4002")
                {
                    ctl = new ctlAbnormalTradeReportView();
                }
                else if (name == "P4003")
                {
                    ctl = new ctlCashReportView();
                }
                else if (name == "P4004")
                {
                    ctl = new ctlSalesReport();
                }
                else if (name == "P4005")
                {
                    ctl = new ctlPLUReport();
                }
                else if (name == "P4006")
                {
                    ctl = new ctlVendorReport();
                }
                else if (name == "P4007")
                {
                    ctl = new ctlVatReport();
                }
                if (ctl != null)
                {
                    ctl.Dock = DockStyle.Fill;
                    m_dic.Add(name, ctl);
                }
                return ctl;
            }
        }
    }
}
