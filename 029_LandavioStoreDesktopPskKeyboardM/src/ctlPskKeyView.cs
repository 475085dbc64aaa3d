/*
 * Binds the shared list view to preset-key keyboard records (PskKeyboard). It names the module
 * type and loads a page of records through MyModule.Instance, using the base view's index range
 * and search filter. Create, bulk edit and delete go to the same module. After each successful
 * write it stamps the open folder with the time and user, then patches the tree list's data source
 * in place rather than reloading, keeping checks and scroll position. Double-click is rewired to a
 * dedicated edit path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Service;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    public class ctlPskKeyView : ctlBaseView1
    {
        /// <summary>
        /// Passed by ref to PskHelper.EditPsk on each double-click, so whatever value that call
        /// leaves here carries into the next edit.
        /// </summary>
        public string m_pskType = "";
        public ctlPskKeyView()
        {
          
        }

        public override Landavio.Store.Common.DataTypeEnum GetModuleType()
        {
            return Landavio.Store.Common.DataTypeEnum.PRESETKEY;
        }

        public override object GetObjectType()
        {
            return new PskKeyboard();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        public override object GetUpdateObj(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            PskKeyboard psk = base.GetTagByNode(node) as PskKeyboard;
            // The editor receives the object returned by Clone, not the record held by the node.
            return psk.Clone() as PskKeyboard;
        }
        public override object FindOne(object obj)
        {
            return PskHelper.FindOne(obj);
        }

        public override ctlBaseNewEdit GetNewCtl(System.Collections.Generic.List<Domain.Entity.DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
            ctlNewPskKey ctl = new ctlNewPskKey();
            ctl.Init(lstDataFields, obj, isNew, ctlView);
            return ctl;
        }

        /// <summary>
        /// Collects the Id of each PskKeyboard in the list and skips other objects; an empty input
        /// yields an empty list.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> ls = new List<string>();
            PskKeyboard psk = null;
            foreach (object obj in lstDatas)
            {
                psk = obj as PskKeyboard;
                if (psk != null)
                {
                    ls.Add(psk.Id);
                }
            }
            return ls;
        }
        /// <summary>
        /// A null one applies the field changes to every checked row; otherwise only that record is
        /// updated. On success the folder is stamped and the returned records are merged into the
        /// grid. Check status and count refresh on both success and error, but not on the early
        /// returns.
        /// </summary>
        public override void MultiEditSave(List<Domain.Business.DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            // No field changes means nothing to save and no refresh.
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }
            List<PskKeyboard> lst = null;
            if (one == null)
            {
                lst = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(base.GetCheckedDatas()), out errText);

            }
            else
            {
                List<string> lsids = new List<string>();
                PskKeyboard psk = one as PskKeyboard;
                if (psk == null)
                    return;
                lsids.Add(psk.Id);
                lst = MyModule.Instance.MultiPluUpdate(lstobj, lsids, out errText);
            }

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lst);
            }

            base.SetAllCheckStatus();
            SetCount();

        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Loads only the slice between BeginIndex and EndIndex that matches the current search
            // filter; errText is whatever the module reports.
            List<PskKeyboard> lst = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
            return lst;
        }

        public override string GetSendDatas()
        {
            // Only the first checked record is sent, in line with SingleSend set in Initialize;
            // returns an empty string when nothing is checked.
            List<object> lstcheckeddatas = base.GetCheckedDatas();
            if (lstcheckeddatas == null || lstcheckeddatas.Count <= 0)
                return "";
            PskKeyboard psk = lstcheckeddatas[0] as PskKeyboard;
            return psk.Id;
        }

        public override void Initialize()
        {
            SingleSend = true;

            // Handlers already attached to the tree list are removed before this view adds its
            // own, so a double-click does not also fire them.
            CommonCtlHelper.ClearEvent(base.MyNewTreeList, "MouseDoubleClick");
            CommonCtlHelper.ClearEvent(base.MyNewTreeList, "DoubleClick");
            base.MyNewTreeList.MouseDoubleClick += new MouseEventHandler(MyNewTreeList_MouseDoubleClick);
            base.Initialize();
        }

        private void MyNewTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click editing is allowed only while the toolbar is visible and its Add item
            // is always shown, tying edit-by-click to the same visibility as adding.
            if (ctlBaseViewChild1.bar1.Visible && ctlBaseViewChild1.Add.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
            {
                // Hit-tests the click point; a click on empty space below the rows finds no node
                // and is ignored.
                TreeListNode node = base.MyNewTreeList.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y)).Node;
                if (node == null)
                {
                    return;
                }
                PskKeyboard psk = base.MyNewTreeList.GetDataRecordByNode(node) as PskKeyboard;
                PskHelper.EditPsk(psk, this.IsCanSend, ref m_pskType);
                // A full reload is used here because no edited record is taken back from EditPsk
                // to merge.
                base.ReLoadData();
            }
        }

        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            PskKeyboard psk = obj as PskKeyboard;
            if (psk == null)
            {
                return null;
            }
            DateTime dt = DateTime.Now;
            // An empty Id marks a new record, so only then are creator and creation time set.
            // Modifier and modification time are set on every save from the same dt that later
            // stamps the folder.
            if (string.IsNullOrEmpty(psk.Id))
            {
                psk.Creator = CurrentUser.Id;
                psk.CDatetime = dt;
            }
            psk.MDatetime = dt;
            psk.Modifier = CurrentUser.Id;
            // Zone, CLocation and MLocation are forced to fixed values on every save, and the
            // record is placed in the open folder when there is one.
            psk.Zone = new Zone() { Id = "NA" };
            psk.CLocation = 0;
            psk.MLocation = 0;
            if (Folder != null)
            {
                psk.FolderNo = Folder.FolderNo;
            }

            // The module's result replaces the local reference; a null result leaves the folder
            // stamp and the grid unchanged.
            psk = MyModule.Instance.InsertOrUpdate(psk, out errText);
            if (psk != null)
            {
                SaveFolder(dt);
                UpdateListDatas(new System.Collections.Generic.List<Domain.Entity.PskKeyboard>() { psk });
            }
            return psk;
        }

        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            List<string> lsids = GetIds(lstDatas);
            // A null or empty selection deletes every key in the current folder (folder 0 when
            // none is open) and then clears the grid; otherwise only the listed ids are deleted.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int folderno = 0;
                if (Folder != null)
                {
                    folderno = Folder.FolderNo;
                }
                MyModule.Instance.DeleteAllPskKeyboard(folderno, out errText);
            }
            else
            {
                 MyModule.Instance.DeletePsks(lsids, out errText);
            }

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    base.MyNewTreeList.BeginUpdate();
                    base.MyNewTreeList.DataSource = null;
                    base.MyNewTreeList.EndUpdate();
                    return;
                }
                List<PskKeyboard> psks = base.MyNewTreeList.DataSource as List<PskKeyboard>;
                // Skips the local patch when the grid is not bound to a PskKeyboard list or its
                // node count differs from the list, leaving the rows as they are.
                if (psks == null || psks.Count != base.MyNewTreeList.Nodes.Count)
                    return;
                // Walks backwards so RemoveAt never shifts an unvisited row; for ids [a,b,c] with
                // b deleted, index 2 is checked before index 1 is removed.
                for (int i = psks.Count - 1; i >= 0; i--)
                {
                    if (lsids.Contains(psks[i].Id))
                    {
                        psks.RemoveAt(i);
                    }
                }
                base.MyNewTreeList.BeginUpdate();
                // Keeps the top visible row across the rebind, so the user stays at the same place
                // in the list.
                int beginIndex = base.MyNewTreeList.TopVisibleNodeIndex;
                base.MyNewTreeList.DataSource = null;
                base.MyNewTreeList.DataSource = psks;
                base.MyNewTreeList.TopVisibleNodeIndex = beginIndex;
                base.MyNewTreeList.EndUpdate();
            }
        }


        /// <summary>
        /// Returns null rather than an empty list for null or empty input, and skips
        /// non-PskKeyboard items.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> lstIds = new List<string>();
            PskKeyboard psk;
            foreach (object obj in lstDatas)
            {
                psk = obj as PskKeyboard;
                if (psk != null)
                {
                    lstIds.Add(psk.Id);
                }
            }
            return lstIds;
        }


    

        /// <summary>
        /// Merges saved records into the bound list by Id: a match replaces the row in place, and
        /// an unmatched record is appended. For rows [A,B] and incoming [B',C] the result is
        /// [A,B',C]. When the grid has no list yet, the incoming list itself becomes the data
        /// source.
        /// </summary>
        public void UpdateListDatas(List<PskKeyboard> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }
            List<PskKeyboard> lstDatas = base.MyNewTreeList.DataSource as List<PskKeyboard>;
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                lstDatas = lstBarcode;
            }
            else
            {
                bool isNew = false;
                foreach (PskKeyboard pluBarcode in lstBarcode)
                {
                    isNew = false;
                    for (int i = 0; i < lstDatas.Count; i++)
                    {
                        if (pluBarcode.Id == lstDatas[i].Id)
                        {
                            isNew = true;
                            lstDatas[i] = pluBarcode;
                            break;
                        }
                    }
                    if (!isNew)
                    {
                        lstDatas.Add(pluBarcode);
                    }
                }
            }
            base.MyNewTreeList.BeginUpdate();
            // Setting null first makes the next assignment a change of source, even when the same
            // list instance is bound again.
            base.MyNewTreeList.DataSource = null;
            base.MyNewTreeList.DataSource = lstDatas;
            base.MyNewTreeList.EndUpdate();
            base.SetAllCheckStatus();
        }

        /// <summary>
        /// Marks the open folder as modified by the current user at dt; does nothing when no folder
        /// is open.
        /// </summary>
        public void SaveFolder(DateTime dt)
        {
            if (Folder != null)
            {
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                base.UpdateFolde(Folder);
            }
        }
    }
}
