/*
 * Adapts the shared tree-list base view to special prices by overriding its hooks for loading,
 * editing, saving, deleting and exporting the checked rows. Reads and writes go through
 * MyModule.Instance. Add and edit open ctlNewSpecialPrice in a fixed-size modal dialog. After a
 * save, the changed records are merged into the tree's List<SpecialPrice> DataSource by Id instead
 * of reloading the page. Deletes remove either the checked ids or everything in the current
 * folder, and the tree is then rebound from the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Service;
using log4net;
using Spring.Data;
using Spring.Dao;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;

namespace Landavio.Store.Desktop.SpecialPriceModule
{
    #region  界面V、 数据M --- DV交互： 界面发消息到视图控制器

    /// <summary>
    ///  保存委托定义
    /// </summary>
    /// <param name="data"></param>
    public delegate void SaveDataDelegate(SpecialPrice data);

    /// <summary>
    /// ctlSpecialPriceView
    /// 10027 特价信息
    /// </summary>
    public class ctlSpecialPriceView : ctlBaseView1
    {

        /// <summary>
        /// Field definitions are fetched again before each add or edit dialog and passed to the new
        /// ctlNewSpecialPrice.
        /// </summary>
        private List<DataFields> lstDataFields;

        /// <summary>
        /// Fixed size shared by the add and edit dialogs.
        /// </summary>
        private Size frmNewSize = new Size(800, 600);

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.SpecialPrice;
        }

        public override object GetObjectType()
        {
            return new SpecialPrice();
        }

        public override string GetMoudleUrl()
        {
            // Needs MyModule to be registered already, because Instance is null before OnRegister.
            return MyModule.Instance.ModuleName;
        }

        public override object GetUpdateObj(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            SpecialPrice multiTmp = base.GetTagByNode(node) as SpecialPrice;
            // Returns a clone, so changes made by the caller do not alter the object bound to the
            // tree node.
            return multiTmp.Clone() as SpecialPrice;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void Initialize()
        {
            // The scale configuration button is disabled, and existing double-click handlers are
            // cleared so that only this view's handler opens the editor; ReInit then runs.
            base.BtnScaleConfig.Enabled = false;
            CommonCtlHelper.ClearEvent(this.MyNewTreeList, "MouseDoubleClick");
            this.MyNewTreeList.MouseDoubleClick += new MouseEventHandler(MyNewTreeList_MouseDoubleClick);
            ReInit();
        }

        /// <summary>
        /// 将数据下载到电子秤时，删除时使用，是否需要送秤编号
        /// true需要，false不需要
        /// </summary>
        /// <param name="noText"></param>
        /// <returns></returns>
        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            //特价默认不需要
            noText = LanguageTranslate.GetText("ui_fields_special_price_sp_no");
            // Special prices need no number when they are deleted from the scale; noText still
            // receives the translated special-price number label.
            return false;
        }

        #region  双击编辑
        /// <summary>
        /// 双击编辑功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void MyNewTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The base double-click handling runs first. The edit dialog opens only if the toolbar
            // is visible and the Edit item is always visible; a click on empty space finds no node
            // and does nothing.
            MyNewTreeList.DoDouble(e);

            if (ctlBaseViewChild1.bar1.Visible == true && ctlBaseViewChild1.Edit.Visibility == BarItemVisibility.Always)
            {
                TreeListNode node = MyNewTreeList.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Node;
                if (node == null)
                {
                    return;
                }
                SpecialPrice spObj = MyNewTreeList.GetDataRecordByNode(node) as SpecialPrice;
                UpdateSpecialPrice(spObj);
            }
        }
        #endregion

        /// <summary>
        /// Returns null for a null or empty list and skips entries that are not SpecialPrice, so
        /// the result can be shorter than the input.
        /// </summary>
        public List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
                return null;
            List<string> lstIds = new List<string>();
            foreach (object tmpObj in lstDatas)
            {
                SpecialPrice tmpData = tmpObj as SpecialPrice;
                if (tmpData != null)
                    lstIds.Add(tmpData.Id);
            }
            return lstIds;
        }

        /// <summary>
        /// 单笔编辑执行方法
        /// </summary>
        /// <param name="lstobj"></param>
        /// <param name="one"></param>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            // An empty field list does nothing. A null `one` applies the fields to all checked
            // rows, and otherwise only to that record's Id. Rows are merged only when the module
            // reports no error.
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }
            List<SpecialPrice> tmpLst;
            if (one == null)
            {
                tmpLst = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);

            }
            else
            {
                List<string> ids = new List<string>();
                SpecialPrice spObj = one as SpecialPrice;
                if (spObj == null)
                {
                    return;
                }
                ids.Add(spObj.Id);
                tmpLst = MyModule.Instance.MultiPluUpdate(lstobj, ids, out errText);
            }
            if (string.IsNullOrEmpty(errText))
            {
                UpdateListDatas(tmpLst);
            }
            // Check marks and the count are refreshed even when the update failed.
            SetAllCheckStatus();
            SetCount();
        }

        /// <summary>
        /// 编辑新增时 界面展现
        /// </summary>
        public override void AddObject()
        {
            lstDataFields = GetDataFields();
            ctlNewSpecialPrice ctl = new ctlNewSpecialPrice(lstDataFields);
            if (Folder != null)
            {
                // FolderNo is given to the dialog only when a folder is selected.
                ctl.FolderNo = Folder.FolderNo;
            }
            // ctl_SaveDataEvent handles each save that the control reports while the dialog is
            // open; the form is disposed once ShowDialog returns.
            ctl.SaveDataEvent += new SaveDataDelegate(ctl_SaveDataEvent);
            Form frm = CommonMethods.CreateForm(ctl, CommonText.GetCommonText(TextType.New));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// 新增后事件
        /// </summary>
        /// <param name="data"></param>
        private void ctl_SaveDataEvent(SpecialPrice data)
        {
            List<SpecialPrice> tmpLst = new List<SpecialPrice>();
            tmpLst.Add(data);
            // The saved record replaces the row with the same Id or is appended; the last node is
            // then selected, which is the new row when it was appended.
            UpdateListDatas(tmpLst);
            MyNewTreeList.SetSelection(MyNewTreeList.Nodes.Count - 1);
        }

        /// <summary>
        /// 信息编辑执行方法
        /// </summary>
        /// <param name="one"></param>
        public override void UpdateOneObject(object one)
        {
            List<TreeListNode> lstNodes = GetCheckedNodes();
            // Editing from the toolbar works only when exactly one row is checked; zero or several
            // checked rows do nothing.
            if (lstNodes == null || lstNodes.Count != 1)
            {
                return;
            }
            SpecialPrice spObj = GetTagByNode(lstNodes[0]) as SpecialPrice;
            UpdateSpecialPrice(spObj);
        }

        /// <summary>
        /// 更新特价商品
        /// </summary>
        /// <param name="data"></param>
        private void UpdateSpecialPrice(SpecialPrice data)
        {
            // Read-only records, marked with IsReadonly == 1, are never opened for editing.
            if (data == null || data.IsReadonly == 1)
            {
                return;
            }
            // The dialog works on a clone, so cancelling leaves the row's object unchanged; only
            // an OK result merges the value from GetValue into the tree.
            SpecialPrice spTmp = data.Clone() as SpecialPrice;
            lstDataFields = GetDataFields();
            ctlNewSpecialPrice ctl = new ctlNewSpecialPrice(lstDataFields);
            if (Folder != null)
            {
                ctl.FolderNo = Folder.FolderNo;
            }
            ctl.FillData(spTmp);
            Form frm = CommonMethods.CreateForm(ctl, CommonText.GetCommonText(TextType.Edit));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                data = ctl.GetValue();
                List<SpecialPrice> tmpLst = new List<SpecialPrice>();
                tmpLst.Add(data);
                UpdateListDatas(tmpLst);
            }
            frm.Dispose();
        }

        #region  数据执行方法

        /// <summary>
        /// 从后台载入数据
        /// </summary>
        /// <returns></returns>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Loads the page between BeginIndex and EndIndex with the current search filter; on
            // failure the list is null and errText is filled.
            List<SpecialPrice> tmpLst = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, this.GetSearchFilter(), out errText);
            return tmpLst;
        }

        #endregion

        /// <summary>
        /// InsertOrUpdate
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            // Always returns null with no error, because the dialogs and MultiEditSave already
            // save through the module.
            errText = "";
            // 特价功能并没有直接更新的方法，都处理完毕
            return null;
        }

        /// <summary>
        /// 删除以后的做的事，如刷新树等
        /// </summary>
        /// <param name="lstDatas">要删除的记录的数据信息</param>
        /// <param name="errText">删除时报的错误信息</param>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // 页面选中的ID列表
            List<string> tmpLst = GetIds(lstDatas);
            // A null or empty selection means deleting all records in the current folder, or in
            // folder 0 when no folder is selected; in this case tmpLst is null.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                // 清空当前查询条件的数据
                int foderNo = 0;
                if (Folder != null)
                {
                    foderNo = Folder.FolderNo;
                }
                MyModule.Instance.DeleteAll(foderNo, out errText);
            }
            else
            {
                MyModule.Instance.DeleteSpecialPrice(tmpLst, out errText);
            }
            if (string.IsNullOrEmpty(errText))
            {
                //刷新窗口, 全部删除和局部删除直接刷新
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    // After a delete-all, the tree is emptied by removing its data source.
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                }
                else
                {
                    List<SpecialPrice> lstPluPricesFromTreeView = MyNewTreeList.DataSource as List<SpecialPrice>;
                    // The local removal is skipped, with no refresh, unless the DataSource is a
                    // List<SpecialPrice> whose count matches the node count.
                    if (lstPluPricesFromTreeView == null || lstPluPricesFromTreeView.Count != MyNewTreeList.Nodes.Count)
                    { return; }

                    // The loop runs backwards so that RemoveAt does not shift entries that have
                    // not been checked yet. For example, deleting A and C from [A,B,C] removes C
                    // at i=2, keeps B at i=1, and removes A at i=0.
                    for (int i = lstPluPricesFromTreeView.Count - 1; i >= 0; i--)
                    {
                        if (tmpLst.Contains(lstPluPricesFromTreeView[i].Id))
                        {
                            lstPluPricesFromTreeView.RemoveAt(i);
                        }
                    }
                    MyNewTreeList.BeginUpdate();
                    // Setting the source to null before assigning the list forces a rebind; the
                    // top visible row is restored so that the scroll position stays in place.
                    int curSelectIndex = MyNewTreeList.TopVisibleNodeIndex;
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = lstPluPricesFromTreeView;
                    MyNewTreeList.TopVisibleNodeIndex = curSelectIndex;
                    MyNewTreeList.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 更改treelist中对应记录
        /// </summary>
        /// <param name="lstDatas">修改后的记录的List</param>
        public void UpdateListDatas(List<SpecialPrice> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
                return;
            List<SpecialPrice> lstPluPricesFromTreeView = MyNewTreeList.DataSource as List<SpecialPrice>;
            // When the tree has no list, or an empty one, the incoming list itself becomes the
            // data source.
            if (lstPluPricesFromTreeView == null || lstPluPricesFromTreeView.Count <= 0)
            {
                lstPluPricesFromTreeView = lstDatas;
            }
            else
            {
                foreach (SpecialPrice tmpObj in lstDatas)
                {
                    bool isFound = false;
                    // Each record replaces the entry with the same Id or is appended. For example,
                    // merging [B'] into [A,B] gives [A,B'], and merging [C] gives [A,B,C].
                    for (int j = 0; j < lstPluPricesFromTreeView.Count; j++)
                    {
                        if (tmpObj.Id == lstPluPricesFromTreeView[j].Id)
                        {
                            isFound = true;
                            lstPluPricesFromTreeView[j] = tmpObj;
                            break;
                        }
                    }
                    if (!isFound)
                    {
                        lstPluPricesFromTreeView.Add(tmpObj);
                    }
                }
            }

            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstPluPricesFromTreeView;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }       

        public override string GetSendDatas()
        {
            List<object> lstObjs = GetCheckedDatas();
            if (lstObjs == null || lstObjs.Count<=0)
            {
                // An empty string means nothing is checked. Otherwise every Id is followed by a
                // comma, for example "a,b,".
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (object tmpObj in lstObjs)
            {
                SpecialPrice tmpData = tmpObj as SpecialPrice;
                if (tmpData != null)
                {
                    sb.Append(tmpData.Id + ",");
                }
            }
            return sb.ToString();
        }

        public override string GetDeleteData()
        {
            List<object> lstObjs = GetCheckedDatas();
            if (lstObjs == null || lstObjs.Count <= 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (object tmpObj in lstObjs)
            {
                SpecialPrice tmpData = tmpObj as SpecialPrice;
                if (tmpData != null)
                {
                    // Each checked record adds "StoreNo,SpNo;", so two rows give for example
                    // "1,10;1,11;".
                    sb.Append(tmpData.StoreNo + "," + tmpData.SpNo + ";");
                }
            }
            return sb.ToString();
        }

        
    }
    #endregion
}
