/*
 * Shows Et records of the current folder in a paged tree list and implements the base view's hooks
 * for loading, saving, bulk editing, deleting and dragging them. Every load goes through
 * MyModule.Instance.LoadDatasByCondition with the user's search filter, plus a StoreNo filter in
 * store mode. Writes go to InsertOrUpdateEt, MultiPluUpdate, DeleteEts or DeleteAll. After a write
 * succeeds, SaveFolder stamps the folder and the returned records are merged by Id into the
 * List<Et> bound to the tree list. The sync button opens the ctlSyncAllergy dialog and reloads the
 * list once it closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using DevExpress.XtraTreeList.Nodes;
using System.Text;
using DevExpress.XtraBars;
using Landavio.Store.Domain.Nms;
using DevExpress.XtraEditors;
using Landavio.Store.Foundation.Observer;
 

namespace Landavio.Store.Desktop.ExtraTextModule
{
    public class ctlExtraTextView : ctlBaseView1
    {
        public override Landavio.Store.Common.DataTypeEnum GetModuleType()
        {
            return Landavio.Store.Common.DataTypeEnum.ET;
        }
        public override object GetObjectType()
        {
            return new Landavio.Store.Domain.Entity.Et();
        }
        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }
        /// <summary>
        /// The paging and store flags are set before ReInit runs, so they are already in place
        /// during reinitialization.
        /// </summary>
        public override void Initialize()
        {
            this.BtnSysAllergy.ItemClick += this.BtnSysAllergy_ItemClick;

            this.IsPaged = true;
            this.IsNeedStore = true;

            this.ReInit();


        }

        /// <summary>
        /// The node must carry an Et tag, because a null result is dereferenced at once. The editor
        /// receives the result of Clone, not the object bound to the list.
        /// </summary>
        public override object GetUpdateObj(TreeListNode node)
        {
            Et oldData = this.GetTagByNode(node) as Et;
            return oldData.Clone() as Et;
        }

        /// <summary>
        /// Returns the EtNo of the first selected node as text, or "" when nothing is selected or
        /// that node's tag is not an Et. SetSelectedNode accepts the same form.
        /// </summary>
        public override string GetDataNo()
        {
            if (this.MyNewTreeList.Selection == null || this.MyNewTreeList.Selection.Count <= 0)
            {
                return "";
            }
            Et et = this.GetTagByNode(this.MyNewTreeList.Selection[0]) as Et;
            if (et == null)
            {
                return "";
            }

            return et.EtNo.ToString();
        }

        /// <summary>
        /// An empty dataNo clears the selection. Otherwise the top-level nodes are scanned for an
        /// EtNo whose text equals dataNo, and only the first match is scrolled to and selected.
        /// When nothing matches, the selection stays as it was.
        /// </summary>
        public override void SetSelectedNode(string dataNo)
        {
            if (string.IsNullOrEmpty(dataNo))
            {
                this.MyNewTreeList.Selection.Clear();
                this.MyNewTreeList.Refresh();
                return;
            }
            // Counts every top-level node, including nodes without an Et tag, so the value lines
            // up with TopVisibleNodeIndex. For example, a match on the third node gives 2.
            int index = -1;  //用来指定之后的数据索引
            foreach (TreeListNode node in this.MyNewTreeList.Nodes)
            {
                index++;
                Et et = this.GetTagByNode(node) as Et;
                if (et != null)
                {
                    if (et.EtNo.ToString() == dataNo)
                    {
                        //标记
                        this.MyNewTreeList.CanMultiSelect = true;
                        this.MyNewTreeList.TopVisibleNodeIndex = index;

                        this.MyNewTreeList.Selection.Clear();
                        this.MyNewTreeList.Selection.Add(node);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Puts the translated label for the number field into noText and returns true.
        /// </summary>
        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            noText = Landavio.Store.Common.LanguageTranslate.GetText("ui_fields_plu_et_no");
            return true;
        }
        public override ctlFilter GetFilterCtl(List<DataFields> lstDataFields)
        {
            ctlExtraTextFilter ctl = new ctlExtraTextFilter();
            ctl.Init(lstDataFields, this);
            return ctl;
        }

        /// <summary>
        /// Loads the range held in BeginIndex and EndIndex with no sorting (empty sort name,
        /// ascending). The total count is read but not returned.
        /// </summary>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            long totCount = 0;
            List<DataFieldDto> lstfields = this.GetSearchFilter();
            // In store mode a StoreNo equality filter is appended, and a null filter list is first
            // replaced by an empty one. With no search filter, this leaves the store filter as the
            // only condition.
            if (Landavio.Store.Common.IniSetting.IsStoreMode)
            {
                if (lstfields == null)
                {
                    lstfields = new List<DataFieldDto>();
                }
                lstfields.Add(new DataFieldDto() { FieldName = "StoreNo", DataValue = storeNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.FieldFilter, FieldType = 1 });
            }
            var lsts = MyModule.Instance.LoadDatasByCondition(this.BeginIndex, this.EndIndex, lstfields, "", false, out totCount, out errText);
            return lsts;
        }



        /// <summary>
        /// Works like GetData, but the caller supplies the range and the sort follows the tree
        /// list's current column and direction.
        /// </summary>
        public override object GetPagedDatas(long beginIndex, long endIndex, bool bNeedTransferDate, out long totCount, out string errText)
        {
            totCount = 0;
            errText = string.Empty;
            List<DataFieldDto> lstfields = this.GetSearchFilter();
            if (Landavio.Store.Common.IniSetting.IsStoreMode)
            {
                if (lstfields == null)
                {
                    lstfields = new List<DataFieldDto>();
                }
                lstfields.Add(new DataFieldDto() { FieldName = "StoreNo", DataValue = storeNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.FieldFilter, FieldType = 1 });
            }
            string sortName = this.MyNewTreeList.SortColumnFieldName;
            // Column field names drop underscores before being used as the sort name, so
            // "Font_Size" becomes "FontSize".
            sortName = sortName.Replace("_", "");
            bool bDesc = this.MyNewTreeList.IsDescending;
            var lsts = MyModule.Instance.LoadDatasByCondition(beginIndex, endIndex, lstfields, sortName, bDesc, out totCount, out errText);
            return lsts;

        }

        /// <summary>
        /// Fills in the audit and fixed fields, normalizes the font sizes and saves through
        /// InsertOrUpdateEt. Returns the saved record, or null with errText set.
        /// </summary>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            Et et = obj as Et;
            if (et == null)
            {
                return null;
            }

            // One timestamp is shared by the creation time, the modification time and the folder
            // stamp, so all three match.
            DateTime now = DateTime.Now;
            // An empty Id marks a new record, and only new records get a creator and a creation
            // time.
            if (string.IsNullOrEmpty(et.Id))
            {
                et.Creator = CurrentUser.Id;
                et.CDatetime = now;
            }
            if (et.DeptNo == null)
            {
                et.DeptNo = 0;
            }
            et.MDatetime = now;
            et.Modifier = CurrentUser.Id;
            et.Zone = new Zone() { Id = "NA" };
            et.CLocation = 0;
            et.MLocation = 0;
            // A font size of -1 or 0 is treated as no size and stored as null, matching the
            // FontSize rule in MultiEditSave.
            if (et.FontSizeA.ToString() == "-1" || et.FontSizeA.ToString() == "0")
            {
                et.FontSizeA = null;
            }
            if (et.FontSizeB == null || et.FontSizeB.ToString() == "-1" || et.FontSizeB.ToString() == "0")
            {
                et.FontSizeB = null;
            }
            if (et.FontSizeC == null || et.FontSizeC.ToString() == "-1" || et.FontSizeC.ToString() == "0")
            {
                et.FontSizeC = null;
            }
            if (et.FontSizeD == null || et.FontSizeD.ToString() == "-1" || et.FontSizeD.ToString() == "0")
            {
                et.FontSizeD = null;
            }
            if (et.FontSizeE == null || et.FontSizeE.ToString() == "-1" || et.FontSizeE.ToString() == "0")
            {
                et.FontSizeE = null;
            }

            if (et.FontSizeF == null || et.FontSizeF.ToString() == "-1" || et.FontSizeF.ToString() == "0")
            {
                et.FontSizeF = null;
            }

            if (et.FontSizeG == null || et.FontSizeG.ToString() == "-1" || et.FontSizeG.ToString() == "0")
            {
                et.FontSizeG = null;
            }
            if (et.FontSizeH == null || et.FontSizeH.ToString() == "-1" || et.FontSizeH.ToString() == "0")
            {
                et.FontSizeH = null;
            }
            // Without a current folder, the record keeps whatever FolderNo it already has.
            if (this.Folder != null)
            {
                et.FolderNo = this.Folder.FolderNo;
            }
             // The variable is replaced with the returned object, so the list is merged with the
             // saved version and not the edited input.
             et = MyModule.Instance.InsertOrUpdateEt(et, out errText);
             if (et != null)
             {
                 this.SaveFolder(now);
                 this.UpdateListDatas(new List<Et>() { et });
             }
            return et;
        }

        /// <summary>
        /// Joins the Ids of the checked Et records, each followed by a comma, for example "a,b,".
        /// Returns "" when nothing is checked. This string is the drag payload.
        /// </summary>
        public override string GetSendDatas()
        {
            List<Object> checkDatas = this.GetCheckedDatas();
            if (checkDatas == null || checkDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder strb = new StringBuilder();
            foreach (Object obj in checkDatas)
            {
                Et t = obj as Et;
                if (t != null)
                {
                    strb.Append(t.Id + ",");
                }
            }
            return strb.ToString();
        }

        /// <summary>
        /// Builds one "StoreNo,DeptNo,EtNo;" group per checked Et, for example "1,0,5;1,0,7;". A
        /// null value leaves its slot empty.
        /// </summary>
        public override string GetDeleteData()
        {
            List<Object> checkDatas = this.GetCheckedDatas();
            if (checkDatas == null || checkDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder strb = new StringBuilder();
            foreach (Object obj in checkDatas)
            {
                Et t = obj as Et;
                if (t != null)
                {
                    strb.Append(t.StoreNo + "," + t.DeptNo + "," + t.EtNo + ";");
                }
            }
            return strb.ToString();
        }

        /// <summary>
        /// The first page becomes the data source, and later pages are appended to the list already
        /// bound.
        /// </summary>
        public override void FillPagedDatas(object obj)
        {
            List<Et> lsts = obj as List<Et>;
            List<Et> lstTemp = this.MyNewTreeList.DataSource as List<Et>;
            if (lstTemp == null)
            {
                lstTemp = lsts;
            }
            else if (lsts != null && lsts.Count > 0)
            {
                lstTemp.AddRange(lsts);
            }
            this.MyNewTreeList.BeginUpdate();
            // The source is set to null before the same list is assigned again, so the control
            // rebinds even though the reference has not changed.
            this.MyNewTreeList.DataSource = null;
            this.MyNewTreeList.DataSource = lstTemp;
            this.MyNewTreeList.EndUpdate();
            this.SetCount();
            this.SetBtnEnable();
            this.SetAllCheckStatus();
        }

        /// <summary>
        /// Does nothing without a folder. The dialog runs modally and is disposed afterwards, and
        /// the list is reloaded whether the sync succeeded or failed.
        /// </summary>
        private void BtnSysAllergy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.Folder == null)
            {
                return;
            }
            ctlSyncAllergy frm = new ctlSyncAllergy(this.Folder.FolderNo);
            frm.ShowDialog();
            frm.Dispose();
            this.ReLoadData();
        }

        /// <summary>
        /// Holds the location of the last mouse-down, used as the origin for the drag threshold.
        /// </summary>
        private Point pt = new Point(0, 0);
        private void newTreeList1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // A drag starts once the left-button pointer moves more than 10 pixels along either
            // axis. From (100,100), a move to (111,100) starts it and a move to (110,100) does
            // not.
            int distincds = 10;
            if (e.X - pt.X > distincds || pt.X - e.X > distincds || e.Y - pt.Y > distincds || pt.Y - e.Y > distincds)
            {
                //得到被选定的记录ID，然后传出去
                string ids = this.GetSendDatas();
                if (string.IsNullOrEmpty(ids))
                {
                    return;
                }
                this.MyNewTreeList.DoDragDrop(ids, DragDropEffects.Link);
            }
        }

        private void newTreeList1_MouseDown(object sender, MouseEventArgs e)
        {
            pt = e.Location;
        }


        #region 多编辑

        /// <summary>
        /// Returns the Ids of the Et items and skips anything else. lstDatas must not be null, and
        /// an empty input gives an empty list rather than null, unlike GetIds.
        /// </summary>
        public List<string> GetData(List<Object> lstDatas)
        {
            List<string> lst = new List<string>();
            foreach (Object obj in lstDatas)
            {
                Et label = obj as Et;
                if (label != null)
                {
                    lst.Add(label.Id);
                }
            }
            return lst;
        }

        /// <summary>
        /// Applies one set of field values either to every checked record (when one is null) or
        /// only to the given Et. Success is judged by an empty errText.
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
                // The match is case-sensitive and uses substring matching, so every field whose
                // name contains "FontSize" gets the -1/0/null-to-null rule.
                if (lstobj[i].FieldName.Contains("FontSize"))
                {
                    if (lstobj[i].DataValue == null || lstobj[i].DataValue.ToString() == "-1" || lstobj[i].DataValue.ToString() == "0")
                    {
                        lstobj[i].DataValue = null;
                    }
                }
            }
            List<Et> lsts = null;
            if (one == null)
            {
                lsts = MyModule.Instance.MultiPluUpdate(lstobj, this.GetIds(this.GetCheckedDatas()), out errText);
                if (string.IsNullOrEmpty(errText))
                {
                    this.SaveFolder(DateTime.Now);
                    this.UpdateListDatas(lsts);
                }
            }
            else
            {
                List<string> lstids = new List<string>();
                Et et = one as Et;
                if (et == null)
                {
                    // When one is not an Et, the method returns before the check status and count
                    // are refreshed.
                    return;
                }
                lstids.Add(et.Id);
                lsts = MyModule.Instance.MultiPluUpdate(lstobj, lstids, out errText);

                if (string.IsNullOrEmpty(errText))
                {
                    this.SaveFolder(DateTime.Now);
                    this.UpdateListDatas(lsts);
                }
            }

            // Runs after failures too, so the counters and check boxes always reflect the current
            // list.
            this.SetAllCheckStatus();
            this.SetCount();
        }

        #endregion

        /// <summary>
        /// 删除附加文本
        /// </summary>
        /// <param name="lstDatas">如果为null则清空folder,否则只删除</param>
        /// <param name="errText"></param>
        public override void DeleteDispose(List<Object> lstDatas, out string errText)
        {
            // With no items, everything in the current folder is deleted (folder number 0 when
            // there is no folder) and the list is cleared. Otherwise only the given Ids are
            // deleted and removed locally.
            errText = "";
            // GetIds returns null for empty input, so the Id list is used only in the branch that
            // deletes specific items.
            List<string> lstids = this.GetIds(lstDatas);
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int dt = 0;
                if (this.Folder != null)
                {
                    dt = this.Folder.FolderNo;
                }
                MyModule.Instance.DeleteAll(dt, out errText);
            }
            else
            {
                MyModule.Instance.DeleteEts(lstids, out errText);
            }
            if (string.IsNullOrEmpty(errText))
            {
                this.SaveFolder(DateTime.Now);
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    this.MyNewTreeList.BeginUpdate();
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.EndUpdate();
                }
                else
                {
                    List<Et> lstbarcode = this.MyNewTreeList.DataSource as List<Et>;
                    // If the bound list and the node count disagree, the local list is left as it
                    // is, though the folder has already been stamped.
                    if (lstbarcode == null || lstbarcode.Count != this.MyNewTreeList.Nodes.Count)
                    {
                        return;
                    }
                    // Removing entries from the end backwards keeps RemoveAt from shifting entries
                    // that have not been visited yet.
                    for (int i = lstbarcode.Count - 1; i >= 0; i--)
                    {
                        if (lstids.Contains(lstbarcode[i].Id))
                        {
                            lstbarcode.RemoveAt(i);
                        }
                    }
                    this.MyNewTreeList.BeginUpdate();
                    // The scroll position is saved and restored around the rebind, so the view
                    // does not jump back to the top.
                    int index = this.MyNewTreeList.TopVisibleNodeIndex;
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.DataSource = lstbarcode;
                    this.MyNewTreeList.TopVisibleNodeIndex = index;
                    this.MyNewTreeList.EndUpdate();

                }
            }
        }

        /// <summary>
        /// 获取数据的Id列表
        /// </summary>
        /// <param name="lstDatas"></param>
        /// <returns></returns>
        private List<string> GetIds(List<Object> lstDatas)
        {
            // Returns null for null or empty input. Otherwise returns the Ids of the Et items
            // only.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> lstids = new List<string>();
            foreach (Object obj in lstDatas)
            {

                Et data = obj as Et;
                if (data != null)
                {
                    lstids.Add(data.Id);
                }
            }
            return lstids;
        }

        /// <summary>
        /// 根据新保存的数据来更新列表
        /// </summary>
        /// <param name="lstBarcode"></param>
        public void UpdateListDatas(List<Et> lstBarcode)
        {
            // Merges by Id. A match replaces the entry at the same position and a new Id is
            // appended, so [A,B] merged with [B',C] gives [A,B',C]. When nothing is bound yet, the
            // incoming list becomes the source.
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }
            List<Et> allBarcode = this.MyNewTreeList.DataSource as List<Et>;
            if (allBarcode == null || allBarcode.Count <= 0)
            {
                allBarcode = lstBarcode;
            }
            else
            {
                foreach (Et label in lstBarcode)
                {
                    bool find = false;
                    for (int i = 0; i < allBarcode.Count; i++)
                    {
                        if (label.Id == allBarcode[i].Id)
                        {
                            find = true;
                            allBarcode[i] = label;
                            break;
                        }
                    }
                    if (!find)
                    {
                        allBarcode.Add(label);
                    }
                }
            }
            this.MyNewTreeList.BeginUpdate();
            this.MyNewTreeList.DataSource = null;
            this.MyNewTreeList.DataSource = allBarcode;
            this.MyNewTreeList.EndUpdate();
            this.SetAllCheckStatus();
        }

        /// <summary>
        /// Stamps the current folder with the given time and the current user, then persists it
        /// through UpdateFolde. Without a folder, nothing happens.
        /// </summary>
        public void SaveFolder(DateTime dt)
        {
            if (this.Folder != null)
            {
                this.Folder.MDatetime = dt;
                this.Folder.Modifier = CurrentUser.Id;
                this.UpdateFolde(this.Folder);
            }
        }
    }
}
