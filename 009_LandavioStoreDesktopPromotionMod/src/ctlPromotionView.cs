/*
 * Shows promotion records in a tree list inherited from ctlBaseView1 and handles adding, editing,
 * multi-field editing and deleting them. Adding and editing open a fixed-size dialog that hosts
 * ctlNewPromotion, and the result is merged into the tree's bound List<Promotion> by matching Id.
 * Multi-edit and delete go through MyModule.Instance; after a call that returns no error,
 * SaveFolder stamps the current Folder with the time and user before the grid changes. Initialize
 * must run before double-click editing works, because it attaches this view's double-click
 * handler. The tree's DataSource list is the shared state: several methods change it in place and
 * then rebind it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using System.Drawing;

namespace Landavio.Store.Desktop.PromotionModule
{
    /// <summary>
    /// 促销主题界面
    /// </summary>
    public partial class ctlPromotionView : ctlBaseView1
    {
        #region 变量初始化

        /// <summary>
        /// Rebuilt from GetDataFields each time an add or edit dialog opens, then handed to
        /// ctlNewPromotion.
        /// </summary>
        List<DataFields> lstDataFields;
        /// <summary>
        /// Fixed size used by both the add dialog and the edit dialog.
        /// </summary>
        Size frmNewSize = new Size(700, 400);
        #endregion

        public ctlPromotionView()
        {
        }

        #region 模块基本信息部分
        /// <summary>
        /// 获得模块类型
        /// </summary>
        /// <returns></returns>
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.PROMOTION;
        }
        /// <summary>
        /// 四个功能时候会用到（数据访问的对象）
        /// </summary>
        /// <returns></returns>
        public override object GetObjectType() { return new Promotion(); }

        /// <summary>
        /// Grid URl，用于关联GRID
        /// </summary>
        /// <returns></returns>
        public override string GetMoudleUrl() { return MyModule.Instance.ModuleName; }

        /// <summary>
        /// 初始化VIEW的方法
        /// </summary>
        public override void Initialize()
        {
            this.BtnScaleConfig.Enabled = false;
            // Runs before the handler is attached on the next line, so whatever it clears on
            // MouseDoubleClick cannot include this view's own handler.
            CommonCtlHelper.ClearEvent(this.MyNewTreeList, "MouseDoubleClick");
            this.MyNewTreeList.MouseDoubleClick += new MouseEventHandler(MyNewTreeList_MouseDoubleClick);

            this.ReInit();
        }

        #endregion

        /// <summary>
        /// Collects the Id of each Promotion in the list and skips items of other types. An empty
        /// list gives an empty result rather than the null that GetIds returns. The list itself
        /// must not be null.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstIds = new List<string>();
            foreach (object item in lstDatas)
            {
                Promotion promotion = item as Promotion;
                if (promotion != null)
                {
                    lstIds.Add(promotion.Id);
                }
            }
            return lstIds;
        }

        /// <summary>
        /// 修改多个之后的回调方法，lstobj是次改变了的字段  one是穿过来的当前的行
        /// </summary>
        /// <param name="lstobj"></param>
        /// <param name="one"></param>
        /// <param name="errText"></param>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            // Set empty first, so the early returns below report no error.
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }

            List<Promotion> lstData = null;

            // A null row means the changed fields apply to every checked row; otherwise they apply
            // only to the row passed in.
            if (one == null)
            {
                // GetIds returns null when no rows are checked, so MultiPluUpdate then receives
                // null ids.
                lstData = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstIds = new List<string>();
                Promotion data = one as Promotion;
                if (data == null)
                {
                    // A row that is not a Promotion ends the method here, and check status and
                    // count are not refreshed.
                    return;
                }
                lstIds.Add(data.Id);

                lstData = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }

            // The folder stamp and the grid merge happen only on success; check status and count
            // are refreshed either way.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lstData);
            }

            this.SetAllCheckStatus();
            this.SetCount();
        }

        /// <summary>
        /// 根据node得到修改后的对象（不一定保存了，就看这地方怎么处理了）
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public override object GetUpdateObj(TreeListNode node)
        {
            Promotion data = GetTagByNode(node) as Promotion;
            // The node must carry a Promotion, because data is dereferenced with no null check;
            // the caller gets data.Clone() instead of the bound object.
            return data.Clone() as Promotion;
        }

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Fills noText with the translated promotion-number label and returns false.
            noText = LanguageTranslate.GetText("ui_fields_promotion_no");
            return false;
        }
        private void MyNewTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MyNewTreeList.DoDouble(e);

            // Editing by double-click follows the toolbar: it opens only while bar1 is shown and
            // the Edit item's visibility is Always.
            if (this.ctlBaseViewChild1.bar1.Visible &&
                this.ctlBaseViewChild1.Edit.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
            {
                // Hit-tests the click point; a click on empty space gives no node and does
                // nothing.
                TreeListNode node = this.MyNewTreeList.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Node;
                if (node == null)
                {
                    return;
                }
                Promotion data = MyNewTreeList.GetDataRecordByNode(node) as Promotion;

                UpdatePromotion(data);
            }
        }

        public override void AddObject()
        {
            lstDataFields = this.GetDataFields();
            ctlNewPromotion ctl = new ctlNewPromotion(lstDataFields);
            // With a folder selected, the new promotion is given that folder's number; otherwise
            // FolderNo is left unset.
            if (Folder != null)
            {
                ctl.FolderNo = Folder.FolderNo;
            }
            // The saved record comes back through SaveDataEvent, not through the dialog result, so
            // AddObject ignores what ShowDialog returns.
            ctl.SaveDataEvent += ctl_SaveDataEvent;
            Form frm = CommonMethods.CreateForm(ctl, CommonText.GetCommonText(TextType.New));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            frm.ShowDialog();
            frm.Dispose();
        }

        void ctl_SaveDataEvent(Promotion data)
        {
            List<Promotion> promotionList = new List<Promotion>();
            promotionList.Add(data);

            UpdateListDatas(promotionList);
            // Selects the last node, which is the new record when its Id was not already in the
            // grid and UpdateListDatas appended it. For example, 5 nodes become 6 and index 5 is
            // selected.
            this.MyNewTreeList.SetSelection(MyNewTreeList.Nodes.Count - 1);
        }
        public override void UpdateOneObject(object one)
        {
            // Edits only when exactly one node is checked; zero or several checked nodes do
            // nothing, and the one argument is not read.
            List<TreeListNode> nodes = this.GetCheckedNodes();
            if (nodes == null || nodes.Count != 1)
            {
                return;
            }

            Promotion data = GetTagByNode(nodes[0]) as Promotion;
            UpdatePromotion(data);
        }

        private void UpdatePromotion(Promotion data)
        {
            // A null record, or one whose IsReadonly is 1, is not opened for editing.
            if (data == null || data.IsReadonly == 1)
            {
                return;
            }

            // The dialog is filled with data.Clone(), not with the bound object; only on OK does
            // ctl.GetValue() go to UpdateListDatas, which puts it in place of the row with the
            // same Id.
            Promotion orgdata = data.Clone() as Promotion;
            lstDataFields = this.GetDataFields();

            ctlNewPromotion ctl = new ctlNewPromotion(lstDataFields);
            if (Folder != null)
            {
                ctl.FolderNo = Folder.FolderNo;
            }
            ctl.FillData(orgdata);
            Form frm = CommonMethods.CreateForm(ctl, CommonText.GetCommonText(TextType.Edit));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                data = ctl.GetValue();

                List<Promotion> promotionList = new List<Promotion>();
                promotionList.Add(data);

                UpdateListDatas(promotionList);
            }
            frm.Dispose();
        }

        #region ======数据和树处理====

        /// <summary>
        /// 得到查询结果
        /// </summary>
        /// <param name="errText"></param>
        /// <returns></returns>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Loads the page from BeginIndex to EndIndex that matches the current search filter;
            // errText is whatever the module reports.
            List<Promotion> list = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
            return list;
        }

        /// <summary>
        /// null
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            // Returns null with no error; adding and editing go through the ctlNewPromotion
            // dialogs instead.
            errText = "";
            return null;
        }
        /// <summary>
        /// 删除回调方法（同步操作）
        /// </summary>
        /// <param name="lstDatas"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // Worked out before branching; it is null when no rows are passed.
            List<string> lstId = GetIds(lstDatas);
            // An empty or null selection deletes everything in the current folder, or in folder 0
            // when no folder is set.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int folderNo = 0;
                if (Folder != null)
                {
                    folderNo = Folder.FolderNo;
                }
                MyModule.Instance.DeleteAll(folderNo, out errText);
            }
            else
            {
                MyModule.Instance.DeletePromotion(lstId, out errText);
            }

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);

                //保存一下，如果删除的是全部，
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    // After deleting everything, the tree is simply unbound.
                    this.MyNewTreeList.BeginUpdate();
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.EndUpdate();
                    return;
                }

                List<Promotion> lstData = this.MyNewTreeList.DataSource as List<Promotion>;
                // Rows are removed in place only when the bound list and the tree agree in count;
                // otherwise the grid is left as it is.
                if (lstData == null || lstData.Count != this.MyNewTreeList.Nodes.Count)
                {
                    return;
                }

                //去掉选中的
                for (int i = lstData.Count - 1; i >= 0; i--)
                {
                    if (lstId.Contains(lstData[i].Id))
                    {
                        lstData.RemoveAt(i);
                    }
                }
                this.MyNewTreeList.BeginUpdate();
                this.MyNewTreeList.DataSource = null;
                // The same list object is reassigned after null, so the tree binds again to its
                // shorter contents.
                this.MyNewTreeList.DataSource = lstData;
                this.MyNewTreeList.EndUpdate();
                this.MyNewTreeList.Refresh();
            }

        }
        /// <summary>
        /// Returns null, not an empty list, when there is no input; items that are not Promotion
        /// are skipped.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> ids = new List<string>();
            foreach (object item in lstDatas)
            {
                Promotion data = item as Promotion;
                if (data != null)
                {
                    ids.Add(data.Id);
                }
            }
            return ids;
        }
        /// <summary>
        /// 第三个窗体新增和修改后的回调方法
        /// </summary>
        /// <param name="lstBarcode"></param>
        public void UpdateListDatas(List<Promotion> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }
            List<Promotion> lstData = this.MyNewTreeList.DataSource as List<Promotion>;
            if (lstData == null || lstData.Count <= 0)
            {
                // With no bound rows, the incoming list object itself becomes the DataSource, so
                // later in-place edits change the caller's list.
                lstData = lstBarcode;
            }
            else
            {
                bool flag;
                foreach (Promotion data in lstBarcode)
                {
                    flag = false;
                    // Replaces the row with the same Id, or else appends. For example, grid [A,B]
                    // merged with [B',C] becomes [A,B',C].
                    for (int i = 0; i < lstData.Count; i++)
                    {
                        if (data.Id == lstData[i].Id)
                        {
                            flag = true;
                            lstData[i] = data;
                            break;
                        }
                    }

                    if (!flag)
                    {
                        lstData.Add(data);
                    }
                }
            }

            this.MyNewTreeList.BeginUpdate();
            this.MyNewTreeList.DataSource = null;
            //拿到数据之后进行数据的绑定操作
            this.MyNewTreeList.DataSource = lstData;
            this.MyNewTreeList.EndUpdate();
            this.MyNewTreeList.Refresh();
            // Only check status is refreshed here; UpdateNodes also calls SetCount.
            SetAllCheckStatus();
        }
        /// <summary>
        /// 用于主题存盘
        /// </summary>
        public void SaveFolder(DateTime dt)
        {
            // Without a current folder nothing is stamped or saved.
            if (this.Folder != null)
            {
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                this.UpdateFolde(Folder);
            }
        }

        /// <summary>
        /// somenew组刷新grid数据
        /// </summary>
        /// <param name="lstDatas"></param>
        public void UpdateNodes(List<Promotion> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return;
            }
            List<Promotion> lstData = this.MyNewTreeList.DataSource as List<Promotion>;
            if (lstData == null)
            {
                // Unlike UpdateListDatas, a new list is built, so the caller's list is not bound
                // directly.
                lstData = new List<Promotion>();
                lstData.AddRange(lstDatas);
            }
            else
            {
                List<Promotion> lstNew = new List<Promotion>();
                bool flag;
                for (int j = 0; j < lstDatas.Count; j++)
                {
                    Promotion data = lstDatas[j];
                    flag = false;
                    // Scans backwards and gathers unmatched records in lstNew, so they are
                    // appended only after all replacements, in input order.
                    for (int i = lstData.Count - 1; i >= 0; i--)
                    {
                        if (lstData[i].Id == data.Id)
                        {
                            flag = true;
                            lstData[i] = data;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        lstNew.Add(data);
                    }
                }

                if (lstNew.Count > 0)
                {
                    lstData.AddRange(lstNew);
                }
            }

            this.MyNewTreeList.BeginUpdate();
            // The top visible row is read before rebinding and restored afterwards, so the scroll
            // position is kept.
            int topIndex = this.MyNewTreeList.TopVisibleNodeIndex;
            this.MyNewTreeList.DataSource = null;
            //拿到数据之后进行数据的绑定操作
            this.MyNewTreeList.DataSource = lstData;
            this.MyNewTreeList.TopVisibleNodeIndex = topIndex;
            this.MyNewTreeList.EndUpdate();
            SetCount();
            SetAllCheckStatus();
        }
        #endregion

        /// <summary>
        /// 提供给Scale专用的数据
        /// </summary>
        /// <returns></returns>
        public override string GetSendDatas()
        {
            List<object> lstDatas = this.GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                // Nothing checked gives an empty string.
                return "";
            }
            StringBuilder sbText = new StringBuilder();
            foreach (object tag in lstDatas)
            {
                Promotion data = tag as Promotion;
                if (data != null)
                {
                    // Each Id is followed by a comma, trailing one included. For example, Ids P1
                    // and P2 give "P1,P2,".
                    sbText.Append(data.Id + ",");
                }
            }

            return sbText.ToString();
        }
		
        public override string GetDeleteData()
        {
            List<object> lstDatas = this.GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder sbText = new StringBuilder();
            foreach (object tag in lstDatas)
            {
                Promotion data = tag as Promotion;
                if (data != null)
                {
                    // Each record adds "StoreNo,PromotionNo;". For example, store 1 with numbers 5
                    // and 7 gives "1,5;1,7;".
                    sbText.Append(data.StoreNo + "," + data.PromotionNo + ";");
                }
            }

            return sbText.ToString();
        }
    }
}
