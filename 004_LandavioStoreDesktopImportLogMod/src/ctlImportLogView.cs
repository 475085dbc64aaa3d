/*
 * Lists import-log records in a paged tree list and opens a modal detail dialog for one record.
 * Rows come from MyModule.Instance.LoadDatasByCondition, using the search filter and either the
 * default sort or the list's sort column, 1000 rows per page. The begin, end, totCount and isIndex
 * fields are shared between the page control's IndexChanged handler, GetData and the AfterLoad
 * handler, so a page switch keeps its range while any other load restarts at the first page. A
 * double-click on a row, or a click on the added detail column, opens ctlTaskLogDetail for that
 * row's ImportLog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Landavio.Store.Desktop.ImportLogModule {
    public class ctlImportLogView : ctlBaseView1 {
        public override DataTypeEnum GetModuleType() {
            //根据需要返回模块的数据类型，参看DataTypeEnum类，和错误消息表中Code值的对应
            //比如：返回数据类型是Profile 即 return DataTypeEnum.Profile
            return DataTypeEnum.IMPORTLOG;

        }

        public override object GetObjectType() {
            return new ImportLog();
        }
        /// <summary>
        /// 获得模块名称
        /// </summary>
        /// <returns></returns>
        public override string GetMoudleUrl() {
            return MyModule.Instance.ModuleName;
        }

        #region 初始化

        public override void Initialize() {
            ShowPageControl();

            // Matches the initial end value, so the first page covers rows 1 to 1000.
            PageControl.PageSize = 1000;
            PageControl.IndexChanged += PageControl_IndexChanged;

            AfterLoad += ctlTransactionReportView_AfterLoad;

            //初始化
            ReInit();

            MyNewTreeList.OptionsView.ShowCheckBoxes = false;


            MyNewTreeList.StartSorting += MyNewTreeList_StartSorting;
            // Existing double-click handlers are removed first, so only ViewLog runs on a
            // double-click.
            CommonCtlHelper.ClearEvent(MyNewTreeList, "MouseDoubleClick");
            ctlBaseViewChild1.HideAllSelect();
            MyNewTreeList.MouseClick += MyNewTreeList_MouseClick;
            MyNewTreeList.MouseDoubleClick += MyNewTreeList_MouseDoubleClick;
        }
        //分页事件
        private long begin = 1;
        private long end = 1000;
        private long totCount = 0;
        private bool isIndex = false;
        /// <summary>
        /// isIndex is set only by PageControl_IndexChanged. When it is set, the stored begin and
        /// end are kept and the flag is cleared. Otherwise the range resets to 1..PageSize and the
        /// page control returns to index 0.
        /// </summary>
        public override object GetData(out string errText) {
            if (!isIndex) {
                begin = 1;
                end = PageControl.PageSize;
                PageControl.SetBeginIndex(0); 
            } else {
                isIndex = false;
            }
            errText = string.Empty;
            // The empty sort column selects the BDatetime-descending default; the total is written
            // to the field that the AfterLoad handler shows.
            return MyModule.Instance.LoadDatasByCondition(begin,end,GetSearchFilter(),"", false, out totCount, out errText);
        }
        public override void InitEditColumn() {
            //Operate  
            this.MyNewTreeList.Columns.RemoveAt(0);
            var otherColumn = new TreeListColumn() { Width = 75, Caption = LanguageTranslate.GetText("ui_common_detail"), Visible = true, VisibleIndex = this.MyNewTreeList.Columns.Count };

            var operateColumn = new RepositoryItemHyperLinkEdit();
            operateColumn.Caption = operateColumn.NullText = LanguageTranslate.GetText("ui_common_detail");
            this.MyNewTreeList.RepositoryItems.AddRange(new RepositoryItem[] { operateColumn });
            otherColumn.ColumnEdit = operateColumn;

            this.MyNewTreeList.Columns.AddRange(new List<TreeListColumn>() { otherColumn }.ToArray());
            this.MyNewTreeList.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
        }
        public override object GetPagedDatas(long b, long e, bool bNeedTransferDate, out long tot, out string errText) {
            tot = 0;
            errText = "";
            // Unlike GetData, this passes the list's current sort column and direction and writes
            // its total to the out parameter instead of the field.
            return MyModule.Instance.LoadDatasByCondition(b, e, GetSearchFilter(), MyNewTreeList.SortColumnFieldName, MyNewTreeList.IsDescending, out tot, out errText);
        }
        void MyNewTreeList_StartSorting(object sender, EventArgs e) {
            if (MyNewTreeList.IsSorting) {
                // Clearing the flag first means one sort request triggers one reload.
                MyNewTreeList.IsSorting = false;
                CloseLoad();
                ReLoadData();
            }
        }
        void PageControl_IndexChanged(object sender, ItemSelectedArgs e) {
            isIndex = true;
            // The control's indices are zero-based; e.g. 1000 and 1999 become rows 1001..2000, and
            // LoadDatasByCondition turns them back into 1000..1999.
            begin = e.BeginIndex + 1;
            end = e.EndIndex + 1;
            ReLoadData();
        }

        void ctlTransactionReportView_AfterLoad(object sender, EventArgs e) {
            this.PageControl.SetCount(totCount);
        }
        #endregion 
        #region  checkbox 操做
        void MyNewTreeList_MouseDoubleClick(object sender, MouseEventArgs e) {
            ViewLog(MyNewTreeList.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Node);          
        }
        void MyNewTreeList_MouseClick(object sender, MouseEventArgs e) {
            HitInfoType hp = MyNewTreeList.ViewInfo.GetHitTest(new Point(e.X, e.Y)).HitInfoType;

            //判定区域是否可点
            if (hp == HitInfoType.Cell) {
                //判定元素类型  
                TreeListColumn currentColumn = MyNewTreeList.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Column;
                //判定列
                if (currentColumn != null) {
                    switch (currentColumn.FieldName) {
                        case "":
                            // The detail column is given no FieldName, so a cell whose column
                            // FieldName is empty opens the log of the first selected node.
                            ViewLog(MyNewTreeList.Selection[0]);
                            break;
                    }
                }
            }
        }

        private void ViewLog(TreeListNode node) {
            if (node == null) {
                return;
            }
            // Nodes without an ImportLog tag, and clicks off any node, open nothing.
            var PersonalType = GetTagByNode(node) as ImportLog;
            if (PersonalType == null) {
                return;
            }
            ctlTaskLogDetail ctlPersonalSetting = new ctlTaskLogDetail();
            ctlPersonalSetting.FillData(PersonalType.Id);

            Form frmNew = CommonMethods.CreateForm(ctlPersonalSetting, LanguageTranslate.GetText("ui_common_log"));
            frmNew.MinimizeBox = false;
            frmNew.MaximizeBox = false;
            frmNew.FormBorderStyle = FormBorderStyle.FixedDialog;
            frmNew.Size = new Size(450, 600);
            frmNew.ShowDialog();
            // ShowDialog blocks until btnCancel closes the form, after which the form is disposed
            // here.
            frmNew.Dispose();
        }
        #endregion
    }


}
