/*
 * Lists group task log entries and opens a read-only detail dialog for a chosen entry. GetData
 * asks the module for log records, passing the search filter and the tree list's current sort
 * column and direction. Initialize turns off check boxes, multi-select and both toolbars, then
 * attaches click handlers. InitEditColumn swaps the first column for a hyperlink "detail" column.
 * A click on that column, or a double-click anywhere on a row, goes through ViewLog, which opens a
 * modal ctlTaskLogDetail for the log's Id.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
 

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    public class ctlLogView:ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.GROUP_TASK_LOG;
        }

        public override string GetMoudleUrl()
        {
            return "GROUP_TASK_LOG";
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Sorting is applied by the loader from the tree list's current sort column and
            // direction, so a reload keeps the order the user picked. The out parameter overwrites
            // the empty errText set above.
            List<GroupTaskLog> datasource = MyModule.Instance.LoadLogDatasByCondition(GetSearchFilter(), MyNewTreeList.SortColumnFieldName, MyNewTreeList.IsDescending, out errText);
            return datasource;
        }

        public override void Initialize()
        {
            // ClearEvent runs before ReInit and before this view attaches its own double-click
            // handler at the end of the method.
            CommonCtlHelper.ClearEvent(MyNewTreeList, "MouseDoubleClick");
            ReInit();
            MyNewTreeList.OptionsView.ShowCheckBoxes = false;
            MyNewTreeList.CanMultiSelect = false;
            ctlBaseViewChild1.HideAllSelect();
            ctlBaseViewChild1.bar1.Visible = false;
            ctlBaseViewChild1.bar2.Visible = false;

            MyNewTreeList.MouseClick += new MouseEventHandler(MyNewTreeList_MouseClick);
            MyNewTreeList.MouseDoubleClick += MyNewTreeList_MouseDoubleClick;
        }

        public override void InitEditColumn()
        {
            // The first column is dropped before the detail column is appended.
            MyNewTreeList.Columns.RemoveAt(0);

            // Columns.Count is read after the removal and before AddRange, so it is the index the
            // new column will take. With five columns left, VisibleIndex is 5, the last position.
            var colDetail = new TreeListColumn
            {
                Width = 75,
                Caption = LanguageTranslate.GetText("ui_common_detail"),
                Visible = true,
                VisibleIndex = MyNewTreeList.Columns.Count
            };

            RepositoryItemHyperLinkEdit rep = new RepositoryItemHyperLinkEdit();
            rep.Caption = rep.NullText = LanguageTranslate.GetText("ui_common_detail");
            MyNewTreeList.RepositoryItems.AddRange(new RepositoryItem[] {
				rep});

            colDetail.ColumnEdit = rep;

            MyNewTreeList.Columns.AddRange((new List<TreeListColumn> { colDetail }).ToArray());

            MyNewTreeList.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;

        }

        private void MyNewTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var node = MyNewTreeList.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y)).Node;
            ViewLog(node);
        }
        void MyNewTreeList_MouseClick(object sender, MouseEventArgs e)
        {
            var hitType = MyNewTreeList.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y)).HitInfoType;
            // Clicks on headers, indicators or empty space are ignored.
            if (hitType != HitInfoType.Cell) return;

            TreeListColumn col = MyNewTreeList.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y)).Column;
            if (col == null) return;
            // The detail column built in InitEditColumn sets no FieldName, and this empty-name
            // test is how a click on it is recognised.
            if (col.FieldName == string.Empty)
            {
                // The detail opened is for the first selected node, not the node returned by the
                // hit test.
                ViewLog(MyNewTreeList.Selection[0]);
            }
        }

        /// <summary>
        /// 详情
        /// </summary>
        /// <param name="node"></param>
        private void ViewLog(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == null) return;
            // Nodes whose tag is not a GroupTaskLog are skipped silently.
            var log = GetTagByNode(node) as GroupTaskLog;

            if (log == null) return;

            var ctl = new ctlTaskLogDetail();
            ctl.FillData(log.Id);
            Form frm = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_common_log"));

            frm.MinimizeBox = false;  //禁用最小化 
            frm.MaximizeBox = false;  //禁用最大化 
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new System.Drawing.Size(650, 500);
            // ShowDialog blocks until the dialog closes. A form shown modally is not disposed when
            // it closes, so it is disposed explicitly on the next line.
            frm.ShowDialog();
            frm.Dispose();
        }

    }
}
