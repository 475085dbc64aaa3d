/*
 * Shows login logs one page at a time in the base view's tree list, fetching each page through
 * MyModule.Instance.LoadDatasByCondition. The fields begin, end and isIndex carry the row range
 * chosen in the page control's IndexChanged handler to the next GetData call. Any other load
 * resets to the first page. GetData stores the total row count in totCount, and the AfterLoad
 * handler then passes it to the page control. Starting a sort in the tree reloads the data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.LoginLogModule
{
    public partial class ctlLoginLogView : ctlBaseView1
    {
        /// <summary>
        /// Filled by GetData as its out argument and read by the AfterLoad handler to set the page
        /// control's count.
        /// </summary>
        private long totCount = 0;
        #region ctlTransactionReportView_

        private long begin = 1;
        private long end = 1000;
        /// <summary>
        /// Set by a page change so the next GetData keeps begin and end instead of going back to
        /// page one; GetData clears it again.
        /// </summary>
        private bool isIndex = false;
        public ctlLoginLogView()
        {
        }

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.LOGINLOG;
        }

        public override object GetObjectType()
        {
            return new LoginLog();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }
        public override void Initialize()
        {
            base.ShowPageControl();
            // Matches the 1000-row default of end, so the first page covers rows 1 to 1000.
            this.PageControl.PageSize = 1000;
            this.PageControl.IndexChanged += new EventHandler<ItemSelectedArgs>(PageControl_IndexChanged);
            AfterLoad += new EventHandler(ctlTransactionReportView_AfterLoad);
           
            base.ReInit();
            TreeList myNewTreeList = this.MyNewTreeList as TreeList;
            myNewTreeList.OptionsView.ShowCheckBoxes = false;
            myNewTreeList.StartSorting += new EventHandler(this.MyNewTreeList_StartSorting);
            CommonCtlHelper.ClearEvent(this.MyNewTreeList, "MouseDoubleClick");
            ctlBaseViewChild1.HideAllSelect();
        }

        public override object GetData(out string errText)
        {
            // A load not started by a page change returns to the first page: begin 1, end
            // PageSize, and the page control's begin index 0.
            if (!isIndex)
            {
                begin = 1;
                end = this.PageControl.PageSize;
                this.PageControl.SetBeginIndex(0);
            }
            else
            {
                isIndex = false;
            }
            errText = string.Empty;
            // An empty sort column makes LoadDatasByCondition sort by LoginTime, newest first.
            List<LoginLog> list = MyModule.Instance.LoadDatasByCondition(begin,end,this.GetSearchFilter(),"", false,out totCount, out errText);
            
            return list;
        }
        public override void InitEditColumn()
        {
            (this.MyNewTreeList as TreeList).Columns.RemoveAt(0);
        }

        private void MyNewTreeList_StartSorting(object sender, System.EventArgs e)
        {

            // Acts only when the tree list flags a sort in progress; the flag is cleared, any
            // running load is closed and the data is reloaded.
            if (!MyNewTreeList.IsSorting)
            {
                return;
            }
            MyNewTreeList.IsSorting = false;       
            this.CloseLoad();
            ReLoadData();

        }

        private void PageControl_IndexChanged(object sender, ItemSelectedArgs e)
        {
            isIndex = true;
            // Converts the control's 0-based range to the 1-based one LoadDatasByCondition
            // expects: BeginIndex 1000 and EndIndex 1999 give begin 1001 and end 2000.
            begin = e.BeginIndex + 1;
            end = e.EndIndex + 1;
            this.ReLoadData();
        }
        #endregion
        private void ctlTransactionReportView_AfterLoad(object sender, EventArgs e)
        {
            this.PageControl.SetCount(totCount);
        }

        public override object GetPagedDatas(long beginIndex, long endIndex, bool bNeedTransferDate, out long totCount, out string errText)
        {
            totCount = 0;
            errText = "";
            // Unlike GetData, this passes the tree's current sort column and direction. Its
            // totCount out parameter hides the field, so neither the field nor the page count is
            // updated here.
            return MyModule.Instance.LoadDatasByCondition(beginIndex, endIndex, this.GetSearchFilter(), MyNewTreeList.SortColumnFieldName, MyNewTreeList.IsDescending, out totCount, out errText);
        }
    }
}
