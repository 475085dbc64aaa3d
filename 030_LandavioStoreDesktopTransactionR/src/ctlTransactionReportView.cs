/*
 * Shows the transaction log as a paged list in the shared base view, at 1000 rows per page, with a
 * log check command, Excel export and row highlighting. Loads go through
 * MyModule.Instance.LoadDatasByCondition with a 1-based begin/end row range. A page change sets
 * isIndex so that the next GetData keeps that range instead of returning to the first page. While
 * a load runs, the host control's page tree is disabled; AfterLoad re-enables it and passes the
 * row total to the page control.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Business;
using System.Drawing;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    public class ctlTransactionReportView : CommonControl.ctlBaseView1
    {
        /// <summary>
        /// 返回模块类型
        /// </summary>
        /// <returns>模块类型</returns>
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.TRANSACTION_LOG;
        }
        public override string GetMoudleUrl()
        {
            return "TransactionLogModule";
        }

        public override void Initialize()
        {
            this.ShowPageControl();
            BtnReportCheck.ItemClick += new ItemClickEventHandler(BtnReportCheck_ItemClick);
            // Matches the default end of 1000, so the first load covers rows 1 to 1000.
            this.PageControl.PageSize = 1000;
            this.PageControl.IndexChanged += new EventHandler<ItemSelectedArgs>(PageControl_IndexChanged);
            this.AfterLoad += new EventHandler(ctlTransactionReportView_AfterLoad);
            this.ReInit();
            this.ctlBaseViewChild1.ExportToExcel.Caption = LanguageTranslate.GetText("ui_common_export");
            this.BtnExportToExcel.ItemClick += new ItemClickEventHandler(BtnExportToExcel_ItemClick);
            this.MyNewTreeList.OptionsView.ShowCheckBoxes = false;
            this.MyNewTreeList.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(MyNewTreeList_CustomDrawNodeCell);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="errText">错误信息</param>
        /// <returns>数据</returns>
        public override object GetData(out string errText)
        {
            if (MyModule.Instance.ctlTransactionLogMain1 != null && !MyModule.Instance.ctlTransactionLogMain1.IsDisposed)
            {
                // Disables the host's page tree on its own UI thread, then spins until the change
                // shows, so the user cannot switch pages during the load;
                // ctlTransactionReportView_AfterLoad turns the tree back on.
                MyModule.Instance.ctlTransactionLogMain1.BeginInvoke(new ThreadStart(() =>
                    {
                        MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled = false;
                    }));
                while (MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled) { }
            }
            // A fresh search resets to rows 1 through PageSize and to the first page. A load
            // started by PageControl_IndexChanged keeps its range once and then clears the flag.
            if (!this.isIndex)
            {
                this.begin = 1;
                this.end = this.PageControl.PageSize;
                this.PageControl.SetBeginIndex(0);
            }
            else
            {
                this.isIndex = false;
            }
            errText = string.Empty;
            // totCount receives the full match count, which AfterLoad passes to the page control.
            return MyModule.Instance.LoadDatasByCondition(GetDataFields(), this.begin, this.end, this.GetSearchFilter(), this.MyNewTreeList.SortColumnFieldName, this.MyNewTreeList.IsDescending, out totCount, out errText);
        }

        public override object GetPagedDatas(long _b, long _e, bool bNeedTransferDate, out long _tot, out string errText)
        {
            _tot = 0;
            errText = "";
            // Uses the caller's range and reports the total through _tot, leaving begin, end and
            // isIndex untouched.
            return MyModule.Instance.LoadDatasByCondition(GetDataFields(), _b, _e, this.GetSearchFilter(), this.MyNewTreeList.SortColumnFieldName, this.MyNewTreeList.IsDescending, out _tot, out errText);
        }

        void BtnReportCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<DataFieldDto> filterList = this.GetSearchFilter();
            DataFieldDto tradeTimeFilter = null;
            if (filterList != null && filterList.Count > 0)
            {
                foreach (DataFieldDto item in filterList)
                {
                    // Only the first TradeTime filter is taken, and its field is renamed to
                    // TicketTradeTime before the check; when there is no such filter, null is
                    // passed.
                    if (item.FieldName == "TradeTime")
                    {
                        item.FieldName = "TicketTradeTime";
                        tradeTimeFilter = item;
                        break;
                    }
                }
            }
            TransactionReportHelper.LogCheck(tradeTimeFilter);
        }


        void BtnExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportExportDto dto = getCurrentScript();
            ctlExportWizard ctlExportToExcel11 = new ctlExportWizard("TransactionLogModule", dto);
            ctlExportToExcel11.ctlBaseView11 = this;
            Form f = CommonMethods.CreateForm(ctlExportToExcel11, LanguageTranslate.GetText("ui_common_export"));
            f.ShowInTaskbar = true;
            f.Size = new Size(600, 400);
            f.MinimizeBox = false;
            f.MaximizeBox = false;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            // ShowDialog blocks until the wizard closes, and the form is disposed afterwards.
            f.ShowDialog();
            f.Dispose();
        }

        void MyNewTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            TransactionLog item = GetTagByNode(e.Node) as TransactionLog;
            if (item != null)
            {
                // Rows whose log is not in the same group are drawn black on light yellow, except
                // when selected, so the selection colour still shows.
                if (!item.isSameLogGroup && !e.Node.Selected)
                {
                    e.Appearance.BackColor = Color.LightYellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        void ctlTransactionReportView_AfterLoad(object sender, EventArgs e)
        {
            this.PageControl.SetCount(this.totCount);
            if (MyModule.Instance.ctlTransactionLogMain1 != null && !MyModule.Instance.ctlTransactionLogMain1.IsDisposed)
            {
                MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled = true;
            }
        }

        void PageControl_IndexChanged(object sender, ItemSelectedArgs e)
        {
            this.isIndex = true;
            // Page control indexes are zero-based while the row range here is 1-based. For
            // example, BeginIndex 1000 and EndIndex 1999 become rows 1001 to 2000.
            this.begin = e.BeginIndex + 1;
            this.end = e.EndIndex + 1;
            this.ReLoadData();
        }

        private long totCount = 0;
        private long begin = 1;
        private long end = 1000;
        private bool isIndex = false;
    }
}
