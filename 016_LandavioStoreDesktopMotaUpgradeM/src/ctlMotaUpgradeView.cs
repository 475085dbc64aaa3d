/*
 * Lists MOTA upgrade devices on the shared paged tree-list base view. Rows come from
 * MyModule.Instance.LoadDatasByCondition in pages of 1000, and page changes, sort events and
 * reloads all lead into GetData or GetPagedDatas. A click on the detail column, or a double-click
 * on a row, opens a modal dialog with that device's upgrade history. UpdateDevice, called by the
 * module when a device notification arrives, rewrites or appends a single row on the UI thread
 * without reloading the page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Domain.Entity;
using System.Linq;
using System.Threading;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;


namespace Landavio.Store.Desktop.MotaUpgradeModule {
    public class ctlMotaUpgradeView : ctlBaseView1 {
        /// <summary>
        /// Filled only through GetData's out argument and pushed to the page control after each
        /// load; the totCount parameter of GetPagedDatas hides this field.
        /// </summary>
        private long totCount;

        public override DataTypeEnum GetModuleType() {
            return DataTypeEnum.MotaUpgrade;
        }

       //定义要操作的数据
        public override object GetObjectType() {
            // Returns an empty MotaDevice as the marker for the kind of data this view handles.
            MotaDevice type = new MotaDevice();
            return type;
        }

        /// <summary>
        /// 为模块提供用编号调用模块的URL
        /// </summary>
        /// <returns>模块的URL</returns>
        public override string GetMoudleUrl() {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// 初始化系统
        /// </summary>
        public override void Initialize() {
            ShowPageControl();
            // This page size matches the default end position of 1000 in the paging fields below.
            this.PageControl.PageSize = 1000;
            PageControl.IndexChanged += new EventHandler<ItemSelectedArgs>(PageControl_IndexChanged);
            this.AfterLoad += ctlTransactionReportView_AfterLoad;
            ReInit();
            MyNewTreeList.OptionsView.ShowCheckBoxes = false;
            //需要排序
            MyNewTreeList.StartSorting += MyNewTreeList_StartSorting;
            // The base double-click handlers are cleared before this view attaches its own, so
            // this view's double-click handling replaces them.
            CommonCtlHelper.ClearEvent(MyNewTreeList, "MouseDoubleClick");
            ctlBaseViewChild1.HideAllSelect();

            MyNewTreeList.MouseClick += new MouseEventHandler(MyNewTreeList_MouseClick);
            MyNewTreeList.MouseDoubleClick += new MouseEventHandler(MyNewTreeList_MouseDoubleClick);
        }

        public override void InitEditColumn() {
            // Drops the base view's first column and appends a hyperlink-style detail column at
            // the end; that column gets no FieldName, which is what the MouseClick handler checks
            // for.
            this.MyNewTreeList.Columns.RemoveAt(0);
            TreeListColumn detail = new TreeListColumn() {
                Width = 75,
                Caption = LanguageTranslate.GetText("ui_common_detail"),
                Visible = true,
                VisibleIndex = MyNewTreeList.Columns.Count
            };
            RepositoryItemHyperLinkEdit hlItem = new RepositoryItemHyperLinkEdit() {
                Caption = LanguageTranslate.GetText("ui_common_detail"),
                NullText = LanguageTranslate.GetText("ui_common_detail")
            };

            MyNewTreeList.RepositoryItems.AddRange(new RepositoryItem[] { hlItem });
            detail.ColumnEdit = hlItem;
            MyNewTreeList.Columns.AddRange(new List<TreeListColumn>() { detail }.ToArray());

            MyNewTreeList.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="beginIndex">开始页</param>
        /// <param name="endIndex">结束页</param>
        /// <param name="bNeedTransferDate">是否格式化日期</param>
        /// <param name="totCount">总数</param>
        /// <param name="errText">出错信息</param>
        /// <returns>数据</returns>
        public override object GetPagedDatas(long beginIndex, long endIndex, bool bNeedTransferDate, out long totCount, out string errText) {
            totCount = 0;
            errText = string.Empty;
            // Passes the grid's current sort column and direction, whereas GetData always asks for
            // the default CDatetime-descending order.
            return MyModule.Instance.LoadDatasByCondition(beginIndex, endIndex, base.GetSearchFilter(), MyNewTreeList.SortColumnFieldName, MyNewTreeList.IsDescending, out totCount, out errText);
        }
        #region 控件操作-页面按钮操作 -- 事件处理
        void MyNewTreeList_StartSorting(object sender, EventArgs e) {
            //不排序
            if (!MyNewTreeList.IsSorting) {
                return;
            }
            MyNewTreeList.IsSorting = false;
            CloseLoad();
            ReLoadData();
        }
        #endregion

        #region 控件操作-页面按钮操作
        private long begin = 1; //查询的开始条数
        private long end = 1000;   //查询的结束条数
        /// <summary>
        /// Set by a page change so that the next GetData keeps the chosen range instead of
        /// resetting to the first page.
        /// </summary>
        private bool isIndex = false;

        void PageControl_IndexChanged(object sender, ItemSelectedArgs e) {
            isIndex = true;
            // Converts the page control's 0-based indexes to the 1-based positions
            // LoadDatasByCondition expects: indexes 1000 and 1999 become 1001 and 2000, which it
            // turns back into 1000 and 1999.
            begin = e.BeginIndex + 1;
            end = e.EndIndex + 1;
            this.ReLoadData();
        }
        void ctlTransactionReportView_AfterLoad(object sender, EventArgs e) {
            this.PageControl.SetCount(totCount);
        }
        //获取模块中的数据
        public override object GetData(out string errText) {
            // Any load not caused by a page change resets to rows 1 to PageSize and moves the page
            // control back to the start; a page change uses up the flag once.
            if (!isIndex) {
                begin = 1;
                end = this.PageControl.PageSize;
                this.PageControl.SetBeginIndex(0);
            }
            else {
                isIndex = false;
            }

            errText = string.Empty;
            // An empty sort column makes LoadDatasByCondition sort by CDatetime descending; the
            // out target here is the field, so AfterLoad can show the total.
            List<MotaDevice> lstMotaDevice = MyModule.Instance.LoadDatasByCondition(begin, end, GetSearchFilter(), "", false, out totCount, out errText);

            return lstMotaDevice;
        }
        #endregion

        #region 视图详细信息查看
        void MyNewTreeList_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Opens the log for the node under the pointer; ViewLog ignores a double-click that
            // hits no node.
            TreeListHitTest hitInfo = MyNewTreeList.ViewInfo.GetHitTest(new Point(e.X, e.Y));
            ViewLog(hitInfo.Node);
        }

        void MyNewTreeList_MouseClick(object sender, MouseEventArgs e) {
            TreeListHitTest hitInfo = MyNewTreeList.ViewInfo.GetHitTest(new Point(e.X, e.Y));
            // Clicks outside a cell are ignored; inside a cell, only the detail column opens the
            // log, using the first selected node.
            if (hitInfo.HitInfoType != HitInfoType.Cell)
                return;
            TreeListColumn col = MyNewTreeList.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Column;
            if (col != null && col.FieldName == "") {
                ViewLog(MyNewTreeList.Selection[0]);
            }
        }

        private void ViewLog(TreeListNode node) {
            if (node == null)
                return;
            // Rows whose tag is not a MotaDevice are skipped.
            MotaDevice model = GetTagByNode(node) as MotaDevice;
            if (model == null)
                return;

            ctlMotaUpgradeDetail ctlMotaUpgradeDetail1 = new ctlMotaUpgradeDetail();
            ctlMotaUpgradeDetail1.FillData(model.Id);
            Form frm = CommonMethods.CreateForm(ctlMotaUpgradeDetail1, LanguageTranslate.GetText("ui_common_log"));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new System.Drawing.Size(650, 500);
            // ShowDialog returns once the detail control's cancel button or the window closes the
            // form, which is then disposed here.
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion



        #region 显示数据
        /// <summary>
        /// Spins without sleeping until the control sits on a form whose handle exists. It then
        /// posts the refresh to the tree list's UI thread, where the device is reloaded and its row
        /// is either rewritten in place or appended. SetValue writes columns 0 to 13 by position,
        /// from StoreNo to MDatetime.
        /// </summary>
        public void UpdateDevice(String deviceId) {
            //form关闭过程中BeginInvoke会报错，此处做预先判断
            do {

            } while (this.FindForm() == null || !this.FindForm().IsHandleCreated);

            // A disposed tree list, or one without a handle, cannot take BeginInvoke, so the
            // update is dropped.
            if (this.MyNewTreeList == null || this.MyNewTreeList.IsDisposed || !this.MyNewTreeList.IsHandleCreated)
                return;
            base.MyNewTreeList.BeginInvoke(new ThreadStart(() => {
                MotaDevice motaDevice = MyModule.Instance.LoadMotaDevice(deviceId);
                if (motaDevice != null) {
                    base.MyNewTreeList.BeginUpdate();
                    bool find = false;
                    List<MotaDevice> list = base.MyNewTreeList.DataSource as List<MotaDevice>;

                    if (list != null) {
                        // Node positions are taken to match the data source list, so index i
                        // addresses both list[i] and Nodes[i]; the search runs from the end and
                        // stops at the first matching Id.
                        for (int i = list.Count - 1; i >= 0; i--) {
                            MotaDevice device = list[i];
                            if (motaDevice.Id == device.Id) {
                                find = true;
                                base.MyNewTreeList.Nodes[i].Tag = motaDevice;
                                base.MyNewTreeList.Nodes[i].SetValue(0, motaDevice.StoreNo);
                                base.MyNewTreeList.Nodes[i].SetValue(1, motaDevice.DeviceType);
                                base.MyNewTreeList.Nodes[i].SetValue(2, motaDevice.IpAddress);
                                base.MyNewTreeList.Nodes[i].SetValue(3, motaDevice.SystemVersion);
                                base.MyNewTreeList.Nodes[i].SetValue(4, motaDevice.PortalVersion);
                                base.MyNewTreeList.Nodes[i].SetValue(5, motaDevice.AlgorithmVersion);
                                base.MyNewTreeList.Nodes[i].SetValue(6, motaDevice.ArchoneVersion);
                                base.MyNewTreeList.Nodes[i].SetValue(7, motaDevice.AitsVersion);
                                base.MyNewTreeList.Nodes[i].SetValue(8, motaDevice.MotaVersion);
                                base.MyNewTreeList.Nodes[i].SetValue(9, motaDevice.CustomerId);
                                base.MyNewTreeList.Nodes[i].SetValue(10, motaDevice.ScaleNo);
                                base.MyNewTreeList.Nodes[i].SetValue(11, motaDevice.MacAddress);
                                base.MyNewTreeList.Nodes[i].SetValue(12, motaDevice.CDatetime);
                                base.MyNewTreeList.Nodes[i].SetValue(13, motaDevice.MDatetime);
                                break;
                            }
                        }
                    }
                    // A device not on the current page is added by setting DataSource to null and
                    // back around the list, so the tree list rebuilds its nodes.
                    if (!find) {
                        List<MotaDevice> tempList = base.MyNewTreeList.DataSource as List<MotaDevice>;
                        base.MyNewTreeList.DataSource = null;
                        tempList.Add(motaDevice);
                        base.MyNewTreeList.DataSource = tempList;
                        base.MyNewTreeList.Refresh();
                    }

                    base.MyNewTreeList.EndUpdate();
                    base.SetCount();
                }
            }));

        }

        /// <summary>
        /// Works like UpdateDevice but loads the device on the calling thread, matches rows by each
        /// node's Tag, rewrites only column 1 with ScaleNo, and appends a node when no row matches.
        /// </summary>
        public void DeviceUpdated(String deviceId) {
            MotaDevice device = MyModule.Instance.LoadMotaDevice(deviceId);
            if (this.MyNewTreeList == null || this.MyNewTreeList.IsDisposed || !this.MyNewTreeList.IsHandleCreated || device == null)
                return;
            base.MyNewTreeList.BeginInvoke(new ThreadStart(() => {
                base.MyNewTreeList.BeginUpdate();
                bool find = false;
                for (int i = base.MyNewTreeList.Nodes.Count - 1; i >= 0; i--) {
                    MotaDevice temp = base.MyNewTreeList.Nodes[i].Tag as MotaDevice;
                    if (deviceId == temp.Id) {
                        find = true;
                        base.MyNewTreeList.Nodes[i].Tag = device;
                        base.MyNewTreeList.Nodes[i].SetValue(1, device.ScaleNo);
                        break;
                    }
                }
                if (!find) {
                    FillSingle(device);
                }

                base.MyNewTreeList.EndUpdate();
                base.SetCount();
            }));
        }

        private void FillSingle(MotaDevice motaDevice) {
            // The null parent places the new node at the top level.
            base.MyNewTreeList.AppendNode(motaDevice, null);
        }
        #endregion



        #region MotaStatus

        public void UpdateStatus(MotaStatusBean motaStatusBean) {
            BeginInvoke(new ThreadStart(() => {
            }));
        }

        #endregion
    }
}
