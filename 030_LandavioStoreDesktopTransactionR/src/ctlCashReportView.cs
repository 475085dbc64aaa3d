/*
 * Cash settlement log report view that loads TransactionCashSettleLog rows page by page through
 * MyModule, using the base view's page control and tree list. A reload started by the page control
 * keeps the chosen row range, while any other reload, such as after sorting, restarts at the first
 * page; the isIndex flag carries that choice from PageControl_IndexChanged into GetData. While
 * data loads the main transaction log tree list is disabled, and the AfterLoad handler enables it
 * again and passes the total row count to the page control.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    public class ctlCashReportView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.CASH_REPORT;
        }

        public override string GetMoudleUrl()
        {
            return "TransactionCashSettleLogModule";
        }

        /// <summary>
        /// 1-based row range of the page to load; the starting 1 to 1000 matches the page size set
        /// in Initialize.
        /// </summary>
        private long begin = 1;
        private long end = 1000;
        /// <summary>
        /// Filled by the load in GetData and passed to the page control after loading.
        /// </summary>
        private long totCount = 0;
        /// <summary>
        /// Set by a page change so that the next GetData keeps begin and end instead of resetting
        /// them.
        /// </summary>
        private bool isIndex = false;

        public override void Initialize()
        {
            ShowPageControl();
            PageControl.PageSize = 1000;
            PageControl.IndexChanged += PageControl_IndexChanged;
            this.AfterLoad += ctlTransactionReportView_AfterLoad;
            ReInit();
            MyNewTreeList.OptionsView.ShowCheckBoxes = false;
            this.MyNewTreeList.StartSorting += new EventHandler(MyNewTreeList_StartSorting);
        }

        public override object GetData(out string errText)
        {
            if (MyModule.Instance.ctlTransactionLogMain1 != null && !MyModule.Instance.ctlTransactionLogMain1.IsDisposed)
            {
                // The main tree list is disabled on its own UI thread, and this thread waits in
                // the loop until that has happened; AfterLoad enables it again.
                MyModule.Instance.ctlTransactionLogMain1.BeginInvoke(new ThreadStart(() =>
                {
                    MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled = false;
                }));
                while (MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled)
                {
                }
            }
            if (!isIndex)
            {
                begin = 1;
                end = PageControl.PageSize;
                // Any reload not started by the page control goes back to the first page.
                PageControl.SetBeginIndex(0);
            }
            else
            {
                // The flag is cleared here so that only this one reload uses the chosen page.
                isIndex = false;
            }
            errText = string.Empty;
            List<TransactionCashSettleLog> list = MyModule.Instance.LoadTransactionCashSettleLogDatasByCondition(GetDataFields(), begin, end, GetSearchFilter(), this.MyNewTreeList.SortColumnFieldName, this.MyNewTreeList.IsDescending, out totCount, out errText);
            return list;
        }

        /// <summary>
        /// Loads the given range with the current filter and sort, leaving begin, end and totCount
        /// untouched.
        /// </summary>
        public override object GetPagedDatas(long b, long e, bool bNeedTransferDate, out long tot, out string errText)
        {
            tot = 0;
            errText = "";
            return MyModule.Instance.LoadTransactionCashSettleLogDatasByCondition(GetDataFields(), b, e, GetSearchFilter(), this.MyNewTreeList.SortColumnFieldName, this.MyNewTreeList.IsDescending, out tot, out errText);
        }

        void MyNewTreeList_StartSorting(object sender, EventArgs e)
        {
            // Acts only when the tree list has flagged a sort; the flag is cleared first so that a
            // later StartSorting without a new sort does nothing.
            if (!MyNewTreeList.IsSorting)
            {
                return;
            }
            this.MyNewTreeList.IsSorting = false;
            this.CloseLoad();
            ReLoadData();
        }

        void ctlTransactionReportView_AfterLoad(object sender, EventArgs e)
        {
            PageControl.SetCount(totCount);
            if (MyModule.Instance.ctlTransactionLogMain1 != null && !MyModule.Instance.ctlTransactionLogMain1.IsDisposed)
            {
                MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled = true;
            }
        }

        void PageControl_IndexChanged(object sender, ItemSelectedArgs e)
        {
            isIndex = true;
            begin = e.BeginIndex + 1; //索引需要+1
            // Zero-based page indexes become 1-based rows, so indexes 0 and 999 load rows 1 to
            // 1000.
            end = e.EndIndex + 1;
            this.ReLoadData();
        }
    }
}
