/*
 * Lists price change log records in a paged tree list whose rows come from
 * MyModule.Instance.LoadDatasByCondition. A load through GetData restarts at the first page unless
 * a page-index change caused it, which the isIndex flag signals until GetData clears it. Page
 * changes store a 1-based range in begin and end. GetData keeps its total count in totCount so the
 * AfterLoad handler can pass it to the page control. GetPagedDatas sends the tree list's current
 * sort column and direction, while GetData always uses the default order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PriceChangeLogModule
{
    public class ctlPriceChangeLogView : ctlBaseView1
    {
        /// <summary>
        /// 1-based inclusive row range for the next GetData call; end matches the page size of 1000
        /// set in Initialize.
        /// </summary>
        private long begin = 1;
        private long end = 1000;
        private long totCount = 0;
        /// <summary>
        /// Set by PageControl_IndexChanged and consumed by the next GetData, so exactly one load
        /// keeps the chosen page.
        /// </summary>
        private bool isIndex;

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.PRICECHANGELOG;
        }

        public override object GetObjectType()
        {
            return new PluChangeLog();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        public override object GetData(out string errText)
        {
            // A load not caused by a page change resets to rows 1..PageSize and moves the page
            // control back to its first page.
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
            // The empty sort column gives newest ChangeDatetime first, and the count goes into the
            // totCount field for AfterLoad.
            List<PluChangeLog> dto = MyModule.Instance.LoadDatasByCondition(begin, end, GetSearchFilter(), "", false,
                                                           out totCount, out errText);
            return dto;
        }

        public override void InitEditColumn()
        {
            MyNewTreeList.Columns.RemoveAt(0);
        }
        public override void Initialize()
        {
            ShowPageControl();
            PageControl.PageSize = 1000;
            PageControl.IndexChanged += PageControl_IndexChanged;
            AfterLoad += ctlTransactionReportView_AfterLoad;
            ReInit();
            MyNewTreeList.OptionsView.ShowCheckBoxes = false;
            MyNewTreeList.StartSorting += MyNewTreeList_StartSorting;
            // Clearing the MouseDoubleClick handlers leaves log rows with no double-click action.
            CommonCtlHelper.ClearEvent(MyNewTreeList, "MouseDoubleClick");
            ctlBaseViewChild1.HideAllSelect();
        }
        public override object GetPagedDatas(long beginIndex, long endIndex, bool bNeedTransferDate, out long totCount,
                                                out string errText)
        {
            // The count returns through the out parameter, which hides the totCount field, so the
            // field is not updated here.
            totCount = 0;
            errText = "";
            return MyModule.Instance.LoadDatasByCondition(beginIndex, endIndex, GetSearchFilter(),
                                                          MyNewTreeList.SortColumnFieldName,
                                                          MyNewTreeList.IsDescending, out totCount, out errText);
        }

        /// <summary>
        /// 由于使用异步进行排序，在排序之后会有一个刷新处理，造成页面多次刷新，现在通过禁止刷新处理提高性能
        /// 但是代价也需要处理好排序后可能出现的数据刷新及时性问题
        /// 现在采用在界面排序控件调用完后手动刷新数据
        /// </summary>
        private void MyNewTreeList_StartSorting(object sender, EventArgs e)
        {
            if (!MyNewTreeList.IsSorting)
                return;
            MyNewTreeList.IsSorting = false;
            CloseLoad();
            ReLoadData();
        }

        private void PageControl_IndexChanged(object sender, ItemSelectedArgs e)
        {
            isIndex = true;
            // The page control reports 0-based indexes: BeginIndex 1000 and EndIndex 1999 become
            // rows 1001..2000, which LoadDatasByCondition shifts back by one.
            begin = e.BeginIndex + 1;
            end = e.EndIndex + 1;
            ReLoadData();
        }

        private void ctlTransactionReportView_AfterLoad(object sender, EventArgs e)
        {
            PageControl.SetCount(totCount);
        }

    }

}
