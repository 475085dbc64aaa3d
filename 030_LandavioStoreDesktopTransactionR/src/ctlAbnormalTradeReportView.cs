/*
 * Shows abnormal transaction log records in a paged tree list, loaded through MyModule.Instance
 * using the view's fields, search filter and sort column. Initialize wires the page, sort and
 * after-load events. GetData queries the current 1-based row range. AfterLoad gives the page
 * control the total count that query returned. During a load, the main transaction log control's
 * tree list is disabled, and it is re-enabled after the load.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList; 

namespace Landavio.Store.Desktop.TransactionReportModule
{
    public class ctlAbnormalTradeReportView : ctlBaseView1
    {
        public override Landavio.Store.Common.DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.ABNORMAL_REPORT;
        }

        public override string GetMoudleUrl()
        {
            return "TransactionAbnormalLogModule";
        }

        public override void Initialize()
        {
            ShowPageControl();
            // A fresh load asks for rows 1 to 1000.
            this.PageControl.PageSize = 1000;
            PageControl.IndexChanged += new EventHandler<ItemSelectedArgs>(PageControl_IndexChanged);
            this.AfterLoad += new EventHandler(ctlTransactionReportView_AfterLoad);
            ReInit();

            this.MyNewTreeList.OptionsView.ShowCheckBoxes = false;

            TreeList list = (TreeList)(this.MyNewTreeList);
            list.StartSorting += new EventHandler(MyNewTreeList_StartSorting);
        }

        /// <summary>
        /// 1-based inclusive row range for the next GetData call; set by paging events, otherwise
        /// reset to the first page.
        /// </summary>
        long begin = 1;
        long end = 1000;

        public override object GetData(out string errText)
        {
            // If the main log control exists, its tree list is disabled on its own UI thread
            // before the query runs; AfterLoad turns it back on.
            if (MyModule.Instance.ctlTransactionLogMain1 != null &&
                !MyModule.Instance.ctlTransactionLogMain1.IsDisposed)
            {
                MyModule.Instance.ctlTransactionLogMain1.BeginInvoke(new
                ThreadStart(() =>
                {
                    MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled = false;
                }));
                while (MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled)
                {
                }
            }



            // A reload not started by paging, such as a search or sort, returns to the first page.
            // A paging reload keeps its range once and clears the flag, so the next reload resets.
            if (!isIndex)
            {
                begin = 1;
                end = PageControl.PageSize;
                PageControl.SetBeginIndex(0);
            }
            else
            {
                isIndex = false;
            }

            errText = string.Empty;

            List<TransactionAbnormalLog> result = MyModule.Instance.LoadTransactionAbnormalLogDatasByCondition(
               this.GetDataFields(),
               begin,
               end,
               this.GetSearchFilter(),
               this.MyNewTreeList.SortColumnFieldName,
               this.MyNewTreeList.IsDescending,
               out totCount,
               out errText);

            return result;


        }

        /// <summary>
        /// Total row count from the last GetData query, used by AfterLoad to size the page control.
        /// </summary>
        long totCount = 0;
        bool isIndex = false;//如果不是缺省索引按钮，则不需要reset

        void MyNewTreeList_StartSorting(object sender, EventArgs e)
        {
            if (!this.MyNewTreeList.IsSorting)
            {
                return;
            }

            // Clearing the flag first makes the reload run once per sort. It goes through GetData
            // with isIndex false, so sorting shows page one.
            this.MyNewTreeList.IsSorting = false;
            this.CloseLoad();
            this.ReLoadData();
        }

        void ctlTransactionReportView_AfterLoad(object sender, EventArgs e)
        {
            this.PageControl.SetCount(totCount);
            if (MyModule.Instance.ctlTransactionLogMain1 == null ||
                MyModule.Instance.ctlTransactionLogMain1.IsDisposed)
            {
                return;
            }
            MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled = true;
        }

        void PageControl_IndexChanged(object sender, ItemSelectedArgs e)
        {
            isIndex = true;
            // Page indexes are 0-based: BeginIndex 1000 and EndIndex 1999 become rows 1001 to
            // 2000.
            this.begin = e.BeginIndex + 1;
            this.end = e.EndIndex + 1;
            this.ReLoadData();
        }

        /// <summary>
        /// Runs the same query for a caller-given range and leaves begin, end, isIndex and the page
        /// control unchanged.
        /// </summary>
        public override object GetPagedDatas(long b, long e,
            bool bNeedTransferDate, out long tot, out string errText)
        {
            tot = 0;
            errText = "";

            List<TransactionAbnormalLog> result1 = MyModule.Instance.LoadTransactionAbnormalLogDatasByCondition(
               this.GetDataFields(),
               b,
               e,
               this.GetSearchFilter(),
               this.MyNewTreeList.SortColumnFieldName,
               this.MyNewTreeList.IsDescending,
               out tot,
               out errText);
            return result1;

        }
    }
}
