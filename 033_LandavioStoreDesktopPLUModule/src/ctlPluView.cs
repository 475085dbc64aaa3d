/*
 * A WinForms list view for PLU records built on ctlBaseView1: it supplies the PLU editor,
 * multi-edit, filter and search controls, and loads rows page by page, adding a store filter when
 * the application runs in store mode. Saves stamp audit fields and the current folder, then merge
 * the returned rows into the tree list's bound List<Plu> while keeping the scroll position.
 * Multi-edits and deletes of more than everyCount rows run on a worker thread in batches. The
 * worker reads state that the UI-thread method stores first (m_lstobj, lstDeleteIds,
 * m_frmMultiEditProgress) and sends all UI work back through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Service;
using Landavio.Store.Desktop.CommonControl;
using System.Threading;
using log4net;

namespace Landavio.Store.Desktop.PLUModule
{
    public class ctlPluView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.PLU;
        }

        public override object GetObjectType()
        {
            return new Plu();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// Hands back the translated label of the PLU-number field through noText and always
        /// returns true; how the caller uses either is decided outside this class.
        /// </summary>
        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            noText = LanguageTranslate.GetText("ui_fields_plu_no");
            return true;
        }

        /// <summary>
        /// Returns a clone of the Plu tagged on the node, not the displayed object itself; returns
        /// null when the node carries no Plu.
        /// </summary>
        public override object GetUpdateObj(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            var dept = GetTagByNode(node) as Plu;

            if (dept == null)
            {
                return null;
            }

            return dept.Clone() as Plu;
        }

        public override ctlMultiEditr GetMultiEditCtl(List<DataFields> lstDataFields, List<object> lstDatas, ctlBaseView1 ctlView)
        {
            var ctlMultiEditr = new ctlNewMultiEditr();

            ctlMultiEditr.Init(lstDataFields, lstDatas, ctlView);

            return ctlMultiEditr;
        }

        public override ctlBaseNewEdit GetNewCtl(List<DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
            var newCtl = new ctlNewPlu();
            newCtl.Init(lstDataFields, obj, isNew, ctlView);
            return newCtl;
        }

        public override ctlFilter GetFilterCtl(List<DataFields> lstDataFields)
        {
            var ctlFilter = new ctlNewPluFilter();
            ctlFilter.Init(lstDataFields, this);
            return ctlFilter;
        }

        public override ctlMoreSearch GetMoreCtl(List<DataFields> lstDataFields)
        {
            var moreSearch = new ctlPluMoreSearch();
            moreSearch.Init(lstDataFields, this);
            return moreSearch;
        }

        public override void Initialize()
        {
            // These flags only take effect in the base class; IsPaged makes it request rows
            // through GetPagedDatas and FillPagedDatas.
            IsPaged = true;
            IsNeedStore = true;
        }

        /// <summary>
        /// The sort column name has its underscores removed before it is passed on, so "Plu_No" is
        /// sent as "PluNo"; totCount and errText come straight from the module call.
        /// </summary>
        public override object GetPagedDatas(long beginIndex, long endIndex, bool bNeedTransferDate, out long totCount, out string errText)
        {
            totCount = 0;
            errText = string.Empty;

            var searchFilter = GetSearchFilter();

            //如果是选择门店，需要加上门店过滤条件
            if (IniSetting.IsStoreMode)
            {
                // A null filter list is replaced by an empty one so that the store condition can
                // still be added; the condition is joined to the others with AND.
                if (searchFilter == null)
                {
                    searchFilter = new List<DataFieldDto>();
                }

                searchFilter.Add(new DataFieldDto
                {
                    FieldName = "StoreNo",
                    DataValue = storeNo,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.And,
                    FieldType = 4
                });
            }

            var lstPlus = MyModule.Instance.LoadDatasByCondition(beginIndex, endIndex
                , bNeedTransferDate, searchFilter,
                MyNewTreeList.SortColumnFieldName.Replace("_", ""),
                MyNewTreeList.IsDescending, out totCount, out errText);
            return lstPlus;
        }

        /// <summary>
        /// Unlike the paged load, this uses the base BeginIndex/EndIndex, always asks for date
        /// transfer and passes no sort column, ascending.
        /// </summary>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            long totCount = 0;

            var searchFilter = GetSearchFilter();
            //如果是选择门店，需要加上门店过滤条件
            if (IniSetting.IsStoreMode)
            {
                if (searchFilter == null)
                {
                    searchFilter = new List<DataFieldDto>();
                }

                searchFilter.Add(new DataFieldDto
                {
                    FieldName = "StoreNo",
                    DataValue = storeNo,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.And,
                    FieldType = 1
                });
            }

            var lstPlus = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex
                , true, searchFilter, 
                "", 
                false,
                out totCount, out errText);
            return lstPlus;
        }

        /// <summary>
        /// Input that is not a Plu returns null with an empty errText, and nothing is saved.
        /// </summary>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            var plu = obj as Plu;
            if (plu == null)
            {
                return null;
            }

            var currentDateTime = System.DateTime.Now;

            // An empty Id marks a new record, so only then are the creator and creation time set;
            // the modifier fields are set on every save, with the same timestamp later used for
            // the folder.
            if (String.IsNullOrEmpty(plu.Id))
            {
                plu.Creator = CurrentUser.Id;
                plu.CDatetime = currentDateTime;
            }
            plu.MDatetime = currentDateTime;
            plu.Modifier = CurrentUser.Id;

            #region 增加默认值

            // Every save overwrites these, whatever the editor set: Zone always becomes Id "NA"
            // and both locations become 0.
            plu.Zone = new Zone {Id = "NA"};
            plu.CLocation = 0;
            plu.MLocation = 0;
            #endregion
            if (Folder != null)
            {
                plu.FolderNo = Folder.FolderNo;
            }
            
            // Each stagger price is rebuilt as a new PluStaggerPrice that points back to this plu,
            // keeping only the index, condition and new price.
            if (plu.PluStaggerPrices != null)
            {
                IList<PluStaggerPrice> lstStaggerPrice = new List<PluStaggerPrice>();
                lstStaggerPrice = plu.PluStaggerPrices;
                plu.PluStaggerPrices = new List<PluStaggerPrice>();
                foreach (var staggerPrice in lstStaggerPrice)
                {
                    var pluStaggerPrice = new PluStaggerPrice
                    {
                        UnitPriceIndex = staggerPrice.UnitPriceIndex,
                        Condition = staggerPrice.Condition,
                        NewUnitPrice = staggerPrice.NewUnitPrice,
                        Plu = plu
                    };
                    plu.PluStaggerPrices.Add(pluStaggerPrice);
                }
            }

            // The value "-1" means no promotion mode, so it is stored as null.
            if (plu.PromotionModeA.ToString() == "-1")
            {
                plu.PromotionModeA = null;
            }

            // On success the folder's modification stamp is updated and the saved Plu is merged
            // into the grid; on failure null is returned with the module's errText.
            plu = MyModule.Instance.InsertOrUpdatePlu(plu, out errText);
            if (plu != null)
            {
                SaveFolder(currentDateTime);
                UpdateListDatas(new List<Plu>() { plu });
            }
            return plu;
        }

        /// <summary>
        /// Joins the Ids of the checked Plu rows with a trailing comma, e.g. ids a and b give
        /// "a,b,"; returns "" when nothing is checked. The drag handler uses it as the drag
        /// payload.
        /// </summary>
        public override string GetSendDatas()
        {
            var lstDatas = GetCheckedDatas();

            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }

            var btr = new StringBuilder();
            foreach (var data in lstDatas)
            {
                var plu = data as Plu;
                if (plu != null)
                {
                    btr.Append(plu.Id + ",");
                }
            }

            return btr.ToString();
        }

        /// <summary>
        /// Each checked Plu becomes "StoreNo,DeptNo,PluNo;", so store 1, dept 2, PLU 30 gives
        /// "1,2,30;"; returns "" when nothing is checked.
        /// </summary>
        public override string GetDeleteData()
        {
            var lstDatas = GetCheckedDatas();

            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }

            var btr = new StringBuilder();
            foreach (var data in lstDatas)
            {
                var plu = data as Plu;
                if (plu != null)
                {
                    btr.Append(plu.StoreNo + "," + plu.DeptNo + "," + plu.PluNo + ";");
                }
            }

            return btr.ToString();
        }

        #region 鼠标下拉可拖动的方法,用于保存模块和文件夹之间的关联
        /// <summary>
        /// Location of the last mouse press, used as the origin for the drag threshold.
        /// </summary>
        private Point pt = new Point(0, 0);

        private void newTreeList1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            int nSize = 10;
            // The drag starts only after moving more than 10 pixels on either axis: a press at
            // (100,100) then a move to (111,100) starts it, a move to (110,100) does not.
            if ((e.X - pt.X > nSize || pt.X - e.X > nSize || e.Y - pt.Y > nSize || pt.Y - e.Y > nSize))
            {
                string stringSelf = GetSendDatas();

                if (string.IsNullOrEmpty(stringSelf))
                {
                    return;
                }

                // Link is the only effect offered, so a drop target must accept Link to receive
                // the Id list.
                MyNewTreeList.DoDragDrop(stringSelf, DragDropEffects.Link);
            }
        }

        private void newTreeList1_MouseDown(object sender, MouseEventArgs e)
        {
            pt = e.Location;
        }
        #endregion

        /// <summary>
        /// When one is null the change applies to all checked rows; otherwise it applies only to
        /// that Plu, and a non-Plu one returns without saving.
        /// </summary>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < lstobj.Count; i++)
            {
                // Any field whose name contains "PromotionMode" and whose value is "-1" is sent as
                // null, for the same reason as in InsertOrUpdate.
                if (lstobj[i].FieldName.Contains("PromotionMode") && lstobj[i].DataValue.ToString() == "-1")
                {
                    lstobj[i].DataValue = null;
                }
            }

            var lstPlu = new List<Plu>();
            if (one == null)
            {
                var lstDatas = GetCheckedDatas();
                // Up to everyCount rows are updated synchronously: 500 checked rows stay on this
                // thread, while 501 go to MultiSave.
                if (lstDatas.Count <= everyCount)
                {
                    lstPlu = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(lstDatas), out errText);
                }
                else
                {
                    // m_lstobj must be set before the thread starts because MultiSave reads it.
                    // This branch returns at once with errText still empty; MultiSave shows errors
                    // and refreshes the grid itself.
                    m_lstobj = lstobj;
                    m_frmMultiEditProgress = new frmMultiEditProgress();
                    var myThread = new Thread(MultiSave);
                    myThread.Start();
                    return;
                }

            }
            else
            {
                var lstDatas = new List<object>();
                var plu = one as Plu;
                if (plu == null)
                {
                    return;
                }

                lstDatas.Add(plu);
                lstPlu = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(lstDatas), out errText);
            }

            // The folder stamp is saved only when the update reported no error; the returned rows
            // are still merged into the grid if any came back.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
            }

            if (lstPlu != null && lstPlu.Count > 0)
            {
                UpdateListDatas(lstPlu);
            }

            SetAllCheckStatus();
            SetCount();
        }

        /// <summary>
        /// Progress dialog shared between the starting method and the worker thread; each
        /// background save or delete creates a new one.
        /// </summary>
        private frmMultiEditProgress m_frmMultiEditProgress;
        private List<DataFieldDto> m_lstobj;
        /// <summary>
        /// Batch size and threshold for both background multi-edit and background delete.
        /// </summary>
        private int everyCount = 500;

        /// <summary>
        /// Runs on a worker thread. ShowDialog is posted with BeginInvoke, so the loop does not
        /// wait for the dialog and starts sending batches at once.
        /// </summary>
        private void MultiSave()
        {
            this.BeginInvoke(new ThreadStart(() =>
            {
                m_frmMultiEditProgress.ShowDialog();
            }));

            var lstDatas = GetCheckedDatas();
            // Rounds the batch count up: 1201 rows give 1201/500 = 2 with 201 left over, so 3
            // batches, and the last takes 1201 - 1000 = 201 rows.
            var count = lstDatas.Count % everyCount == 0 ? lstDatas.Count / everyCount : lstDatas.Count / everyCount + 1;
            string errText = "";
            for (int i = 0; i < count; i++)
            {
                List<object> lstSend = null;
                if (i != count - 1)
                {
                    lstSend = lstDatas.GetRange(i * everyCount, everyCount);
                }
                else
                {
                    lstSend = lstDatas.GetRange(i * everyCount, lstDatas.Count - everyCount * i);
                }
                MyModule.Instance.MultiPluUpdate(m_lstobj, GetIds(lstSend), out errText);
                // The first error stops the remaining batches; batches already sent stay applied.
                if (!String.IsNullOrEmpty(errText))
                {
                    break;
                }

                // Whole-percent progress, e.g. after batch 2 of 3 it is 200/3 = 66. The value is
                // copied into a local on each pass, so each posted lambda shows its own number.
                int progress = (i + 1) * 100 / count;
                this.BeginInvoke(new ThreadStart(() =>
                {
                    m_frmMultiEditProgress.SetProgress(progress);
                }));
            }

            // On success the folder stamp is saved, on failure the error is shown; either way the
            // dialog closes and the list is reloaded rather than merged, since the update results
            // are not kept here.
            this.BeginInvoke(new ThreadStart(() =>
            {
                if (string.IsNullOrEmpty(errText))
                {
                    SaveFolder(DateTime.Now);
                }
                else
                {
                    XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                m_frmMultiEditProgress.Close();
                ReLoadData();
            }));
        }



        /// <summary>
        /// A null or empty list deletes everything in the current folder, or in folder number 0
        /// when there is no folder. Up to everyCount ids are deleted synchronously, and larger sets
        /// go to MultiDelete.
        /// </summary>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";

            var lstIds = GetIds(lstDatas);
            // Stored before branching because MultiDelete reads the ids from this field, not from
            // a parameter.
            lstDeleteIds = lstIds;

            if (lstDatas == null || lstDatas.Count <= 0)
            {
                var folderNo = 0;
                if (Folder != null)
                {
                    folderNo = Folder.FolderNo;
                }
                MyModule.Instance.DeleteAll(folderNo, out errText);
            }
            else if (lstIds.Count <= everyCount)
            {
                MyModule.Instance.DeletePLUs(lstIds, out errText);
            }
            else
            {
                m_frmMultiEditProgress = new frmMultiEditProgress();
                var myThread = new Thread(MultiDelete);
                myThread.Start();
                return;
            }

            // After delete-all the grid is emptied; otherwise the deleted ids are removed from the
            // bound list in place.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                }
                else
                {
                    var plus = MyNewTreeList.DataSource as List<Plu>;
                    // If the bound list is not a List<Plu> or no longer matches the node count,
                    // the method returns without refreshing the grid, even though the delete
                    // succeeded.
                    if (plus == null || plus.Count != MyNewTreeList.Nodes.Count)
                    {
                        return;
                    }

                    // Walks backwards so RemoveAt does not shift items that have not been checked
                    // yet.
                    for (int i = plus.Count - 1; i >= 0; i--)
                    {
                        if (lstIds.Contains(plus[i].Id))
                        {
                            plus.RemoveAt(i);
                        }
                    }

                    MyNewTreeList.BeginUpdate();
                    var topIndex = MyNewTreeList.TopVisibleNodeIndex;
                    // Setting the source to null and back forces the tree to rebind to the same
                    // list instance; the top visible index is restored so the view does not jump.
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = plus;
                    MyNewTreeList.TopVisibleNodeIndex = topIndex;
                    MyNewTreeList.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Ids set by DeleteDispose just before it starts the MultiDelete thread.
        /// </summary>
        private List<string> lstDeleteIds;
        /// <summary>
        /// Works like MultiSave but splits the id list into batches. It does not update the folder
        /// stamp on success, and it always reloads the list at the end.
        /// </summary>
        private void MultiDelete()
        {
            this.BeginInvoke(new ThreadStart(() =>
            {
                m_frmMultiEditProgress.ShowDialog();
            }));

            var lstIds = lstDeleteIds;
            var count = lstIds.Count % everyCount == 0 ? lstIds.Count / everyCount : lstIds.Count / everyCount + 1;
            string errText = "";
            for (int i = 0; i < count; i++)
            {
                List<string> lstSend = null;
                if (i != count - 1)
                {
                    lstSend = lstIds.GetRange(i * everyCount, everyCount);
                }
                else
                {
                    lstSend = lstIds.GetRange(i * everyCount, lstIds.Count - everyCount * i);
                }
                MyModule.Instance.DeletePLUs(lstSend, out errText);
                if (!String.IsNullOrEmpty(errText))
                {
                    break;
                }
                int progress = (i + 1) * 100 / count;
                this.BeginInvoke(new ThreadStart(() =>
                {
                    m_frmMultiEditProgress.SetProgress(progress);
                }));
            }

            this.BeginInvoke(new ThreadStart(() =>
            {
                if (!string.IsNullOrEmpty(errText))
                {
                    XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                m_frmMultiEditProgress.Close();
                ReLoadData();
            }));
        }

        /// <summary>
        /// Returns null for null or empty input and skips items that are not Plu, so the result can
        /// be shorter than the input.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }

            var lstIds = new List<string>();
            foreach (var obj in lstDatas)
            {
                var plu = obj as Plu;
                if (plu != null)
                {
                    lstIds.Add(plu.Id);
                }
            }

            return lstIds;
        }

        /// <summary>
        /// Merges by Id: a matching row is replaced in place and an unknown one is appended. When
        /// the grid has no list or an empty one, the given list itself becomes the data source.
        /// </summary>
        public void UpdateListDatas(List<Plu> lstPlus)
        {
            if (lstPlus == null || lstPlus.Count <= 0)
            {
                return;
            }

            var plus = MyNewTreeList.DataSource as List<Plu>;

            if (plus == null || plus.Count <= 0)
            {
                plus = lstPlus;
            }
            else
            {
                foreach (Plu one in lstPlus)
                {
                    var isExists = false;
                    for (int i = 0; i < plus.Count; i++)
                    {
                        if (one.Id == plus[i].Id)
                        {
                            isExists = true;
                            plus[i] = one;
                            break;
                        }
                    }
                    if (!isExists)
                    {
                        plus.Add(one);
                    }
                }
            }

            MyNewTreeList.BeginUpdate();

            var topIndex = MyNewTreeList.TopVisibleNodeIndex;
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = plus;
            MyNewTreeList.TopVisibleNodeIndex = topIndex;
            MyNewTreeList.EndUpdate();
        }

        /// <summary>
        /// Does nothing without a current folder; otherwise stamps modifier and time and passes the
        /// folder to UpdateFolde.
        /// </summary>
        public void SaveFolder(DateTime dt)
        {
            if (Folder != null)
            {
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }
        }

        /// <summary>
        /// Appends each loaded page to the list already bound. The first page, when no list is
        /// bound, becomes the list; afterwards counts, button states and the check-all state are
        /// refreshed.
        /// </summary>
        public override void FillPagedDatas(object obj)
        {
            var objectDatas = obj as List<Plu>;
            var datas = MyNewTreeList.DataSource as List<Plu>;
            if (datas == null)
            {
                datas = objectDatas;
            }
            else
            {
                if (objectDatas != null && objectDatas.Count > 0)
                {
                    datas.AddRange(objectDatas);
                }
            }
            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = datas;
            MyNewTreeList.EndUpdate();
            SetCount();
            SetBtnEnable();
            SetAllCheckStatus();
        }
    }
}
