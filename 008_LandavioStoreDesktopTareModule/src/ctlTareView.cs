/*
 * Tare list screen built on the shared base view. It tells the base which data type, entity and
 * edit control to use, and it loads pages through MyModule. After each save or delete it patches
 * the tree list's bound List<Tare> instead of reloading it. Rows are matched by Id when saving or
 * deleting, and by TareNo when finding or reporting the selected row. The list changes only when
 * the module returns an empty error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Landavio.Store.Common;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Business;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.TareModule
{
    public class ctlTareView : ctlBaseView1
    {


        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.TARE;
        }

        public override object GetObjectType()
        {
            return new Tare();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        public override string GetDataNo()
        {
            // Reports the TareNo of the first selected row, or an empty string when nothing is
            // selected or the row holds no tare.
            if (MyNewTreeList.Selection == null || MyNewTreeList.Selection.Count <= 0)
            {
                return "";
            }
            Tare tare = GetTagByNode(MyNewTreeList.Selection[0]) as Tare;
            if (tare == null)
            {
                return "";
            }
            else
            {
                return tare.TareNo.ToString();
            }
        }

        /// <summary>
        /// An empty number clears the selection. Otherwise the first top-level node with a matching
        /// TareNo is scrolled to the top and becomes the only selected node.
        /// </summary>
        public override void SetSelectedNode(string dataNo)
        {
            if (string.IsNullOrEmpty(dataNo))
            {
                MyNewTreeList.Selection.Clear();
                MyNewTreeList.Refresh();
                return;
            }
            // Counts top-level nodes for TopVisibleNodeIndex; nodes without a tare still advance
            // the count.
            int iIndex = -1;
            foreach (TreeListNode tln in MyNewTreeList.Nodes)
            {
                iIndex++;
                Tare tareInfo = GetTagByNode(tln) as Tare;
                if (tareInfo == null)
                {
                    continue;
                }
                if (tareInfo.TareNo.ToString() == dataNo)
                {
                    MyNewTreeList.CanMultiSelect = true;
                    MyNewTreeList.TopVisibleNodeIndex = iIndex;
                    MyNewTreeList.Selection.Clear();
                    MyNewTreeList.Selection.Add(tln);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns false and supplies the label used for the tare number.
        /// </summary>
        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            noText = LanguageTranslate.GetText("ui_fields_tare_no");
            return false;
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            Tare tare = GetTagByNode(node) as Tare;
            // Edits are made on the object Clone returns. After a save, UpdateListDatas puts the
            // stored record in that row's place by Id.
            return tare.Clone() as Tare;
        }

        public override ctlBaseNewEdit GetNewCtl(List<DataFields> lstDataFields,
            object obj, bool isNew, ctlBaseView1 ctlView)
        {
            ctlNewTare newControl = new ctlNewTare();
            newControl.Init(lstDataFields, obj, isNew, ctlView);
            return newControl;
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // The page window comes from the base view's BeginIndex and EndIndex, and the filter
            // from its search fields. A null result is passed through with errText set.
            List<Tare> lstPlus = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
            return lstPlus;
        }

        /// <summary>
        /// Joins the Ids of the checked tares, each followed by a comma, e.g. ids a and b give
        /// "a,b,". Returns an empty string when nothing is checked.
        /// </summary>
        public override string GetSendDatas()
        {
            List<object> lstDatas = GetCheckedDatas();

            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder sbData = new StringBuilder();
            foreach (var item in lstDatas)
            {
                Tare plu = item as Tare;
                if (plu != null)
                {
                    sbData.Append(plu.Id + ",");
                }
            }

            return sbData.ToString();
        }

        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            Tare tareData = obj as Tare;
            if (tareData == null)
            {
                return null;
            }
            DateTime now = DateTime.Now;

            // Creator fields are stamped only on new records, modifier fields on every save. Zone
            // "NA" and both locations 0 are also written on every save.
            if (string.IsNullOrEmpty(tareData.Id))
            {
                tareData.Creator = CurrentUser.Id;
                tareData.CDatetime = now;
            }
            tareData.MDatetime = now;
            tareData.Modifier = CurrentUser.Id;
            tareData.Zone = new Zone() { Id = "NA" };

            tareData.CLocation = 0;
            tareData.MLocation = 0;
            // Without a folder, FolderNo keeps whatever value the object already had.
            if (Folder != null)
            {
                tareData.FolderNo = this.Folder.FolderNo;
            }
            // The module returns null on failure, so the list is updated only when errText is
            // empty.
            tareData = MyModule.Instance.InsertOrUpdate(tareData, out errText);
            if (string.IsNullOrEmpty(errText))
            {
                List<Tare> lstDatas = new List<Tare>();
                lstDatas.Add(tareData);
                UpdateListDatas(lstDatas);
            }
            return tareData;
        }

        /// <summary>
        /// Collects the Ids of items that are tares and skips the rest. Returns null, not an empty
        /// list, for null or empty input.
        /// </summary>
        public List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> lstIds = new List<string>();
            foreach (var item in lstDatas)
            {
                Tare tare = item as Tare;
                if (tare != null)
                {
                    lstIds.Add(tare.Id);
                }
            }
            return lstIds;
        }

        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }
            List<Tare> lstPlus = null;
            // A null one means a multi-row edit over all checked rows; otherwise only that tare is
            // updated.
            if (one == null)
            {
                lstPlus = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstids = new List<string>();
                Tare tare = one as Tare;
                if (tare == null)
                {
                    return;
                }
                lstids.Add(tare.Id);
                lstPlus = MyModule.Instance.MultiPluUpdate(lstobj, lstids, out errText);
            }
            if (string.IsNullOrEmpty(errText))
            {
                UpdateListDatas(lstPlus);
            }
            // Check marks and the count are refreshed even when the update failed.
            this.SetAllCheckStatus();
            this.SetCount();
        }


        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // Null or empty lstDatas means delete all: every tare in the current folder, or in
            // folder 0 when there is none.
            List<string> lstDelids = GetIds(lstDatas);
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int folderNo = 0;
                if (this.Folder != null)
                {
                    folderNo = this.Folder.FolderNo;
                }
                MyModule.Instance.DeleteAll(folderNo, out errText);
            }
            else
            {
                MyModule.Instance.DeleteTare(lstDelids, out errText);
            }
            if (string.IsNullOrEmpty(errText))
            {
                // After a delete-all, the list is emptied by clearing the data source.
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                    return;
                }
                List<Tare> lstAllDatas = MyNewTreeList.DataSource as List<Tare>;
                // If the bound list and the node count differ, the rows are left as they are and
                // none are removed.
                if (lstAllDatas == null || lstAllDatas.Count != MyNewTreeList.Nodes.Count)
                {
                    //数据不同步
                    return;
                }
                // Walks backwards so RemoveAt does not shift rows that have not been checked yet.
                for (int i = lstAllDatas.Count - 1; i >= 0; i--)
                {
                    if (lstDelids.Contains(lstAllDatas[i].Id))
                    {
                        lstAllDatas.RemoveAt(i);
                    }
                }
                MyNewTreeList.BeginUpdate();
                // The top visible row is saved, the same list object is bound again after null,
                // and the top row is then restored.
                int topIndex = MyNewTreeList.TopVisibleNodeIndex;
                MyNewTreeList.DataSource = null;
                MyNewTreeList.DataSource = lstAllDatas;
                MyNewTreeList.TopVisibleNodeIndex = topIndex;
                MyNewTreeList.EndUpdate();
            }
        }



        /// <summary>
        /// Merges saved records into the bound list: a record with a matching Id replaces that row
        /// in place, and others are appended, e.g. saving a new tare adds one row at the end. When
        /// nothing is bound yet, the given list itself becomes the data source.
        /// </summary>
        public void UpdateListDatas(List<Tare> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return;
            }
            List<Tare> lstOriginDatas = MyNewTreeList.DataSource as List<Tare>;
            if (lstOriginDatas == null || lstOriginDatas.Count <= 0)
            {
                lstOriginDatas = lstDatas;
            }
            else
            {
                foreach (Tare item in lstDatas)
                {
                    bool hasSame = false;
                    for (int i = 0; i < lstOriginDatas.Count; i++)
                    {
                        if (item.Id == lstOriginDatas[i].Id)
                        {
                            hasSame = true;
                            lstOriginDatas[i] = item;
                            break;
                        }
                    }
                    if (!hasSame)
                    {
                        lstOriginDatas.Add(item);
                    }
                }
            }
            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstOriginDatas;
            MyNewTreeList.EndUpdate();
            this.SetAllCheckStatus();
        }

        /// <summary>
        /// Lists the checked tares as StoreNo,TareNo pairs, each ended by a semicolon, e.g.
        /// "1,5;1,6;". Returns an empty string when nothing is checked.
        /// </summary>
        public override string GetDeleteData()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder sbData = new StringBuilder();
            foreach (var item in lstDatas)
            {
                Tare tare = item as Tare;
                if (tare != null)
                {
                    sbData.Append(tare.StoreNo + "," + tare.TareNo + ";");
                }
            }

            return sbData.ToString();
        }
    }
}
