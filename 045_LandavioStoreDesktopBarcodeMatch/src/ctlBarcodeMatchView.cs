/*
 * List view for barcode-match records that fills the base view's hooks by calling
 * MyModule.Instance to load, save and delete. It keeps its tree list in step without reloading the
 * page. A save stamps audit fields and the current folder number on the record. After each
 * successful write, SaveFolder updates the folder's modified time and user. UpdateListDatas merges
 * returned records into the bound list by Id. DeleteDispose either unbinds the list after deleting
 * a whole folder or removes only the deleted ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Desktop.CommonControl;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.BarcodeMatchModule
{
    public class ctlBarcodeMatchView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.BARCODE_MATCH;
        }

        public override object GetObjectType()
        {
            return new BarcodeMatch();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// Hands the edit form a Clone of the node's record rather than the bound object itself.
        /// </summary>
        public override object GetUpdateObj(TreeListNode node)
        {
            BarcodeMatch m = GetTagByNode(node) as BarcodeMatch;
            return m.Clone() as BarcodeMatch;
        }

        public override ctlBaseNewEdit GetNewCtl(List<DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
            ctlBarcodeMatch ctl = new ctlBarcodeMatch();
            ctl.Init(lstDataFields, obj, isNew, ctlView);
            return ctl;
        }

        /// <summary>
        /// Loads the rows between BeginIndex and EndIndex that match the current search filter. On
        /// failure the module returns null and sets errText.
        /// </summary>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            List<BarcodeMatch> lstBarcode = MyModule.Instance.LoadDatasByCondition(this.BeginIndex, this.EndIndex, GetSearchFilter(), out errText);
            return lstBarcode;
        }

        /// <summary>
        /// Appends each checked record's Id followed by a comma, so two records give "a,b,".
        /// Returns "" when nothing is checked.
        /// </summary>
        public override string GetSendDatas()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
                return "";
            StringBuilder sb = new StringBuilder();
            foreach (var item in lstDatas)
            {
                BarcodeMatch d = item as BarcodeMatch;
                if (d != null)
                {
                    sb.Append(d.Id + ",");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Creator and creation time are set only when the Id is empty, that is, for a new record.
        /// Every save refreshes the modifier and modification time, sets Zone to "NA" and both
        /// locations to 0, and takes the folder number from the open folder.
        /// </summary>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            BarcodeMatch bm = obj as BarcodeMatch;
            if (bm == null)
                return null;
            // One timestamp serves the record's dates and SaveFolder, so the record and its folder
            // show the same moment.
            DateTime dt = DateTime.Now;
            if (string.IsNullOrEmpty(bm.Id))
            {
                bm.Creator = CurrentUser.Id;
                bm.CDatetime = dt;
            }
            bm.MDatetime = dt;
            bm.Modifier = CurrentUser.Id;
            bm.Zone = new Zone() { Id = "NA" };
            bm.CLocation = 0;
            bm.MLocation = 0;
            // A Booking record saved without a book mode gets the "Manual" option, matching the
            // default the edit form fills in.
            if ((bm.BarcodeContext != null && bm.BarcodeContext.Id.Equals("Booking")) && (bm.BookMode == null))
            {
                bm.BookMode = new BarcodeMatchBookMode() { Id = "Manual", };
            }
            if (Folder != null)
            {
                bm.FolderNo = Folder.FolderNo;
            }
            // The module's result replaces bm. Null means the save failed and errText says why, so
            // the folder and the list are left untouched.
            bm = MyModule.Instance.InsertOrUpdate(bm, out errText);
            if (bm != null)
            {
                SaveFolder(dt);
                List<BarcodeMatch> lstBarcode = new List<BarcodeMatch>();
                lstBarcode.Add(bm);
                UpdateListDatas(lstBarcode);
            }
            return bm;
        }

        /// <summary>
        /// When one is null, the changed fields go to every checked record; otherwise they go only
        /// to the record passed in. Check states and the count are reset even when the update
        /// failed.
        /// </summary>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }
            List<BarcodeMatch> lstBarcode = null;
            if (one == null)//多编辑
            {
                lstBarcode = MyModule.Instance.MultiBarcodeMatchUpdate(lstobj, GetIds( GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> ids = new List<string>();
                BarcodeMatch m = one as BarcodeMatch;
                if (m == null)
                {
                    return;
                }
                ids.Add(m.Id);
                lstBarcode = MyModule.Instance.MultiBarcodeMatchUpdate(lstobj, ids, out errText);
            }
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lstBarcode);
            }
            SetAllCheckStatus();
            SetCount();
        }
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstids = new List<string>();
            foreach (var item in lstDatas)
            {
                BarcodeMatch m = item as BarcodeMatch;
                if (m != null)
                    lstids.Add(m.Id);
            }
            return lstids;
        }
        /// <summary>
        /// A null or empty selection deletes every record in the current folder (folder 0 when none
        /// is open) and unbinds the tree. Otherwise only the selected ids are deleted and then
        /// removed from the bound list.
        /// </summary>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            List<string> lstids = GetIds(lstDatas);
            if (lstDatas == null || lstDatas.Count <=0)
            {
                int folderNo = 0;
                if (Folder != null)
                    folderNo = Folder.FolderNo;
                MyModule.Instance.DeleteAllBarcodeMatch(folderNo, out errText);
            }
            else
            {
                MyModule.Instance.DeleteBarcodeMatch(lstids, out errText);
            }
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
                    List<BarcodeMatch> lstDatasLocal = MyNewTreeList.DataSource as List<BarcodeMatch>;
                    // The local removal runs only while the bound list and the tree's node count
                    // agree; otherwise the tree is left as it is.
                    if (lstDatasLocal == null || lstDatasLocal.Count != MyNewTreeList.Nodes.Count)
                        return;
                    // Walks backwards so RemoveAt does not shift the indexes that are still to be
                    // visited.
                    for (int i = lstDatasLocal.Count - 1; i >= 0; i--)
                    {
                        if (lstids.Contains(lstDatasLocal[i].Id))
                        {
                            lstDatasLocal.RemoveAt(i);
                        }
                    }
                    MyNewTreeList.BeginUpdate();
                    // Restoring the top visible node index after rebinding keeps the scroll
                    // position, by index, through the refresh.
                    int topnodeindex = MyNewTreeList.TopVisibleNodeIndex;
                    // Clearing DataSource before assigning the same list again makes the tree take
                    // up the changed contents rather than see an unchanged reference.
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = lstDatasLocal;
                    MyNewTreeList.TopVisibleNodeIndex = topnodeindex;
                    MyNewTreeList.EndUpdate();
                }
            }
        }
        /// <summary>
        /// Returns null, not an empty list, when given nothing. Items that are not BarcodeMatch are
        /// skipped.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
                return null;
            List<string> lstids = new List<string>();
            foreach (var item in lstDatas)
            {
                BarcodeMatch m = item as BarcodeMatch;
                if (m != null)
                {
                    lstids.Add(m.Id);
                }
            }
            return lstids;
        }
        /// <summary>
        /// Merges by Id: each returned record replaces the bound one with the same Id or is
        /// appended. For example, bound [A,B] plus returned [B',C] gives [A,B',C]. When nothing is
        /// bound, the returned list itself becomes the data source.
        /// </summary>
        public void UpdateListDatas(List<BarcodeMatch> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }
            List<BarcodeMatch> lstDatas = MyNewTreeList.DataSource as List<BarcodeMatch>;
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                lstDatas = lstBarcode;
            }
            else
            {
                foreach (var item in lstBarcode)
                {
                    bool isExisted = false;
                    for (int i = 0; i < lstDatas.Count; i++)
                    {
                        if (item.Id == lstDatas[i].Id)
                        {
                            isExisted = true;
                            lstDatas[i] = item;
                            break;
                        }
                    }
                    if (!isExisted)
                    {
                        lstDatas.Add(item);
                    }
                }
            }
            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstDatas;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }
        /// <summary>
        /// Acts only when a folder is open: it stamps the folder's modified time and user, then
        /// saves it through UpdateFolde.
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
        /// Builds one "StoreNo,Id;" pair per checked record, so two records give "s1,a;s2,b;".
        /// Returns "" when nothing is checked.
        /// </summary>
        public override string GetDeleteData()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
                return "";
            StringBuilder builder = new StringBuilder();
            foreach (var item in lstDatas)
            {
                BarcodeMatch d = item as BarcodeMatch;
                if (d != null)
                {
                    builder.Append(d.StoreNo+","+ d.Id+ ";");
                }
            }
            return builder.ToString();
        }
    }
}
