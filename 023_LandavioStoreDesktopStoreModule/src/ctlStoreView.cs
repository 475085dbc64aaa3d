/*
 * Store-specific list view built on ctlBaseView1: the base view calls these overrides to learn the
 * data type, load a page, save, multi-edit and delete. All persistence goes through
 * MyModule.Instance, so the module must be registered before the view is used. After a successful
 * save or delete, the tree list's DataSource is patched in memory and rebound instead of reloaded.
 * The current folder's modified time and modifier are then updated via SaveFolder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraTreeList.Nodes;

namespace Landavio.Store.Desktop.StoreModule
{
    public class ctlStoreView : ctlBaseView1
    {
        public ctlStoreView()
        {
        }

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.STORE;
        }

        public override object GetObjectType()
        {
            return new Landavio.Store.Domain.Entity.Store();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// Returns the StoreNo of the first selected node as text, or an empty string when nothing
        /// is selected or the node's tag is not a Store.
        /// </summary>
        public override string GetDataNo()
        {
            if (this.MyNewTreeList.Selection == null || this.MyNewTreeList.Selection.Count <= 0)
            {
                return "";
            }
            Landavio.Store.Domain.Entity.Store store = this.GetTagByNode(this.MyNewTreeList.Selection[0]) as Landavio.Store.Domain.Entity.Store;
            if (store == null)
            {
                return "";
            }
            return store.StoreNo.ToString();
        }

        /// <summary>
        /// Selects the first top-level node whose StoreNo text equals dataNo and scrolls it to the
        /// top. An empty dataNo clears the selection, and no match leaves the selection as it was.
        /// </summary>
        public override void SetSelectedNode(string dataNo)
        {
            if (string.IsNullOrEmpty(dataNo))
            {
                this.MyNewTreeList.Selection.Clear();
                this.MyNewTreeList.Refresh();
                return;
            }
            int index = -1;
            foreach (TreeListNode node in this.MyNewTreeList.Nodes)
            {
                // The index is counted before the Store check, so skipped nodes still advance it
                // and it keeps matching the node's position for TopVisibleNodeIndex.
                index++;
                Landavio.Store.Domain.Entity.Store store = this.GetTagByNode(node) as Landavio.Store.Domain.Entity.Store;
                if (store == null)
                {
                    continue;
                }
                if (store.StoreNo.ToString() == dataNo)
                {
                    this.MyNewTreeList.CanMultiSelect = true;
                    this.MyNewTreeList.TopVisibleNodeIndex = index;
                    this.MyNewTreeList.Selection.Clear();
                    this.MyNewTreeList.Selection.Add(node);
                    return;
                }
            }
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            // Returns what Clone gives for the node's Store, so edits are made on that result and
            // not on the tag object bound to the node.
            Landavio.Store.Domain.Entity.Store store = this.GetTagByNode(node) as Landavio.Store.Domain.Entity.Store;
            return store.Clone() as Landavio.Store.Domain.Entity.Store;
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Page bounds and the filter come from the base view; on failure this returns null
            // with errText from the module.
            List<Landavio.Store.Domain.Entity.Store> list = MyModule.Instance.LoadDatasByCondition(this.BeginIndex, this.EndIndex, this.GetSearchFilter(), out errText);
            return list;
        }

        /// <summary>
        /// Joins the Ids of the checked stores with a trailing comma, for example Ids a and b give
        /// "a,b,"; non-Store items are skipped.
        /// </summary>
        public override string GetSendDatas()
        {
            List<object> lstDatas = this.GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (object obj in lstDatas)
            {
                Landavio.Store.Domain.Entity.Store store = obj as Landavio.Store.Domain.Entity.Store;
                if (store != null)
                {
                    sb.Append(store.Id + ",");
                }
            }
            return sb.ToString();
        }

        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            Landavio.Store.Domain.Entity.Store store = obj as Landavio.Store.Domain.Entity.Store;
            if (store == null)
            {
                return null;
            }
            // One timestamp is used for the store's dates and the folder's modified time.
            DateTime now = DateTime.Now;
            // Creator and creation time are set only for a new record, meaning an empty Id.
            if (string.IsNullOrEmpty(store.Id))
            {
                store.Creator = CurrentUser.Id;
                store.CDatetime = now;
            }
            store.MDatetime = now;
            store.Modifier = CurrentUser.Id;
            // Zone, StoreIp and both location fields are overwritten with these fixed values on
            // every save, new or existing.
            store.Zone = new Zone() { Id = "NA" };
            store.StoreIp = "127.0.0.1";
            store.CLocation = 0;
            store.MLocation = 0;

            // A null result means the save failed; errText then carries the message and neither
            // the folder nor the list is touched.
            store = MyModule.Instance.InsertOrUpdate(store, out errText);
            if (store != null)
            {
                SaveFolder(now);
                List<Landavio.Store.Domain.Entity.Store> list = new List<Landavio.Store.Domain.Entity.Store>();
                list.Add(store);
                UpdateListDatas(list);
            }
            return store;
        }

        /// <summary>
        /// Applies the edited fields either to all checked rows (when one is null) or to the single
        /// store passed in, then merges the reloaded rows into the list.
        /// </summary>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }
            List<Landavio.Store.Domain.Entity.Store> list = null;
            if (one == null)
            {
                list = MyModule.Instance.MultiStoreUpdate(lstobj, GetIds(this.GetCheckedDatas()), out errText);
            }
            else
            {
                Landavio.Store.Domain.Entity.Store store = one as Landavio.Store.Domain.Entity.Store;
                if (store == null)
                {
                    return;
                }
                List<string> ids = new List<string>();
                ids.Add(store.Id);
                list = MyModule.Instance.MultiStoreUpdate(lstobj, ids, out errText);
            }
            // Folder stamping and list merging happen only when no error text came back; check
            // state and count are refreshed in every case past the early returns.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(list);
            }
            this.SetAllCheckStatus();
            this.SetCount();
        }

        /// <summary>
        /// Collects the Ids of the Store items; unlike GetIds, an empty input gives an empty list
        /// rather than null.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> ids = new List<string>();
            foreach (object obj in lstDatas)
            {
                Landavio.Store.Domain.Entity.Store store = obj as Landavio.Store.Domain.Entity.Store;
                if (store != null)
                {
                    ids.Add(store.Id);
                }
            }
            return ids;
        }

        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            List<string> ids = GetIds(lstDatas);
            // An empty or null selection means deleting the whole folder, using folder number 0
            // when no folder is set.
            bool deleteAll = lstDatas == null || lstDatas.Count <= 0;
            if (deleteAll)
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
                MyModule.Instance.DeleteStore(ids, out errText);
            }

            // On error the list and the folder are left as they were.
            if (!string.IsNullOrEmpty(errText))
            {
                return;
            }

            SaveFolder(DateTime.Now);
            if (deleteAll)
            {
                // After a folder-wide delete the grid is simply unbound instead of filtered.
                this.MyNewTreeList.BeginUpdate();
                this.MyNewTreeList.DataSource = null;
                this.MyNewTreeList.EndUpdate();
                return;
            }

            List<Landavio.Store.Domain.Entity.Store> list = this.MyNewTreeList.DataSource as List<Landavio.Store.Domain.Entity.Store>;
            // The in-memory list is only patched while it still has one entry per top-level node;
            // otherwise the view is left as is.
            if (list == null || list.Count != this.MyNewTreeList.Nodes.Count)
            {
                return;
            }
            // Walking backwards keeps RemoveAt from shifting entries that have not been checked
            // yet.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (ids.Contains(list[i].Id))
                {
                    list.RemoveAt(i);
                }
            }
            this.MyNewTreeList.BeginUpdate();
            // The scroll position is saved and restored around the rebind so the view does not
            // jump to the top.
            int topIndex = this.MyNewTreeList.TopVisibleNodeIndex;
            this.MyNewTreeList.DataSource = null;
            this.MyNewTreeList.DataSource = list;
            this.MyNewTreeList.TopVisibleNodeIndex = topIndex;
            this.MyNewTreeList.EndUpdate();
        }

        /// <summary>
        /// Returns null for a null or empty list; otherwise the Ids of the items that are Stores.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> ids = new List<string>();
            foreach (object obj in lstDatas)
            {
                Landavio.Store.Domain.Entity.Store store = obj as Landavio.Store.Domain.Entity.Store;
                if (store != null)
                {
                    ids.Add(store.Id);
                }
            }
            return ids;
        }

        /// <summary>
        /// Merges rows by Id into the bound list: matching Ids are replaced and new ones are
        /// appended, for example [A,B] merged with [B',C] gives [A,B',C]. With no current list, the
        /// incoming list becomes the source. Binding null first forces the tree list to rebuild
        /// from the same list object.
        /// </summary>
        public void UpdateListDatas(List<Landavio.Store.Domain.Entity.Store> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }
            List<Landavio.Store.Domain.Entity.Store> list = this.MyNewTreeList.DataSource as List<Landavio.Store.Domain.Entity.Store>;
            if (list == null || list.Count <= 0)
            {
                list = lstBarcode;
            }
            else
            {
                foreach (Landavio.Store.Domain.Entity.Store store in lstBarcode)
                {
                    bool found = false;
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (store.Id == list[i].Id)
                        {
                            found = true;
                            list[i] = store;
                            break;
                        }
                    }
                    if (!found)
                    {
                        list.Add(store);
                    }
                }
            }
            this.MyNewTreeList.BeginUpdate();
            this.MyNewTreeList.DataSource = null;
            this.MyNewTreeList.DataSource = list;
            this.MyNewTreeList.EndUpdate();
            this.SetAllCheckStatus();
        }

        /// <summary>
        /// Marks the current folder modified by the current user at dt; does nothing when no folder
        /// is set.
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

        /// <summary>
        /// Joins the StoreNo values of the checked stores with a trailing semicolon, for example
        /// "101;102;", or returns an empty string when nothing is checked.
        /// </summary>
        public override string GetDeleteData()
        {
            List<object> lstDatas = this.GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (object obj in lstDatas)
            {
                Landavio.Store.Domain.Entity.Store store = obj as Landavio.Store.Domain.Entity.Store;
                if (store != null)
                {
                    sb.Append(store.StoreNo + ";");
                }
            }
            return sb.ToString();
        }
    }
}
