/*
 * Lists tenders in the shared tree-list view and routes loading, saving, bulk editing and deleting
 * through MyModule.Instance. After a successful write it does not reload from the server. Instead
 * it patches the List<Tender> bound to MyNewTreeList, replacing or appending by Id or removing
 * deleted ids. It also stamps the current folder as modified. Operations report problems through
 * errText, and the grid is only touched when errText comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;

using DevExpress.XtraTreeList.Nodes;

using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain;


namespace Landavio.Store.Desktop.TenderModule
{
    public class ctlTenderView : ctlBaseView1
    {
        public ctlTenderView()
        {
        }

        #region override

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.TENDER;
        }

        public override Object GetObjectType()
        {
            Tender temp = new Tender();
            return temp;
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// Hands the editor a Clone of the row's Tender instead of the bound row object itself.
        /// </summary>
        public override object GetUpdateObj(TreeListNode node)
        {
            Tender item = GetTagByNode(node) as Tender;
            return item.Clone() as Tender;
        }

        public override ctlBaseNewEdit GetNewCtl(List<DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
            ctlNewTender ctl = new ctlNewTender();
            ctl.Init(lstDataFields, obj, isNew, ctlView);

            return ctl;
        }


        public override object GetData(out string errText)
        {
            errText = string.Empty;

            // BeginIndex and EndIndex are passed as they are; MyModule shifts them to 0-based
            // paging.
            List<Tender> lstResult = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
            
            return lstResult;
        }

        /// <summary>
        /// Builds a comma-terminated id list of the checked tenders, e.g. ids A and B give "A,B,".
        /// Returns "" when nothing is checked.
        /// </summary>
        public override string GetSendDatas()
        {
            List<object> lstObjs = GetCheckedDatas();
            if (lstObjs == null || lstObjs.Count <= 0)
            {
                return "";
            }

            StringBuilder sbTemp = new StringBuilder();

            foreach (object a in lstObjs)
            {
                Tender item = a as Tender;
                if (item != null)
                {
                    sbTemp.Append(item.Id + ",");
                }
            }

            return sbTemp.ToString();
        }

        /// <summary>
        /// Fills audit and fixed fields before saving. Returns the saved tender, or null when obj
        /// is not a Tender or the save failed.
        /// </summary>
        public override Object InsertOrUpdate(Object obj, out string errText)
        {
            errText = "";

            Tender data = obj as Tender;
            if (data == null)
            {
                return null;
            }

            // One timestamp is reused for the creation time, the modification time and the folder
            // stamp, so all three match.
            DateTime dt = DateTime.Now;

            // Creator and CDatetime are set only for new records, recognised by an empty Id.
            // Updates keep their original values.
            if (string.IsNullOrEmpty(data.Id))
            {
                data.Creator = CurrentUser.Id;
                data.CDatetime = dt;
            }

            data.MDatetime = dt;
            data.Modifier = CurrentUser.Id;

            // Zone "NA" and locations 0 are written on every save, overwriting whatever the edited
            // object held.
            data.Zone = new Zone() { Id = "NA" };
            data.CLocation = 0;
            data.MLocation = 0;

            if (Folder != null)
            {
                data.FolderNo = this.Folder.FolderNo;
            }

            data = MyModule.Instance.InsertOrUpdate(data, out errText);

            // A null result means the save failed. The folder and grid are then left untouched,
            // and errText carries the message.
            if (data != null)
            {
                SaveFolder(dt);

                List<Tender> lstTender = new List<Tender>();
                lstTender.Add(data);

                UpdateListDatas(lstTender);
            }

            return data;
        }

        /// <summary>
        /// With one null, the field values go to every checked row. Otherwise they go only to that
        /// tender.
        /// </summary>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";

            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }

            List<Tender> lstTender = null;

            if (one == null)
            {
                lstTender = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstTemp = new List<string>();

                Tender objtemp = one as Tender;
                if (objtemp == null)
                {
                    return;
                }

                lstTemp.Add(objtemp.Id);
                lstTender = MyModule.Instance.MultiPluUpdate(lstobj, lstTemp, out errText);
            }

            // The folder stamp and grid merge happen only on success. The check state and count
            // are refreshed in every case that gets this far.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lstTender);
            }

            SetAllCheckStatus();
            SetCount();
        }


        /// <summary>
        /// Same extraction as GetIds, but an empty input yields an empty list instead of null.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstIds = new List<string>();
            foreach (object obj in lstDatas)
            {
                Tender item = obj as Tender;
                if (item != null)
                {
                    lstIds.Add(item.Id);
                }

            }
            return lstIds;
        }


        /// <summary>
        /// An empty or null lstDatas means "delete everything in the current folder". Otherwise
        /// only the given tenders are deleted.
        /// </summary>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            List<string> lstIds = GetIds(lstDatas);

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
                MyModule.Instance.DeleteTender(lstIds, out errText);
                
            }

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);

                // After a delete-all the grid is simply emptied.
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    this.MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();

                    return;
                }

                List<Tender> lstTemp = MyNewTreeList.DataSource as List<Tender>;
                // The bound list is patched only if it still matches the visible nodes one for
                // one. Otherwise the grid is left as it is.
                if (lstTemp == null || lstTemp.Count != this.MyNewTreeList.Nodes.Count)
                {
                    return;
                }

                // Walks backwards so RemoveAt does not shift the entries still to be checked. For
                // [A,B,C] with B deleted, C is visited before B is removed.
                for (int i = lstTemp.Count - 1; i >= 0; i--)
                {
                    if (lstIds.Contains(lstTemp[i].Id))
                    {
                        lstTemp.RemoveAt(i);
                    }
                }

                this.MyNewTreeList.BeginUpdate();
                // The top visible row is saved and restored so the rebind does not scroll the view
                // back to the top.
                int tempIndex = this.MyNewTreeList.TopVisibleNodeIndex;

                // Assigning null first makes the control bind the same, now shorter, list instance
                // afresh.
                MyNewTreeList.DataSource = null;
                MyNewTreeList.DataSource = lstTemp;
                this.MyNewTreeList.TopVisibleNodeIndex = tempIndex;

                this.MyNewTreeList.EndUpdate();
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when there is nothing to convert. Items that are not
        /// Tender are skipped.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> lstIDs = new List<string>();

            foreach (object o in lstDatas)
            {
                Tender item = o as Tender;
                if (item != null)
                {
                    lstIDs.Add(item.Id);
                }

            }
            return lstIDs;
        }

        /// <summary>
        /// Merges saved tenders into the bound list by Id: matches are replaced in place and new
        /// ones appended. For example, current [A,B] with incoming [B',C] becomes [A,B',C]. If the
        /// grid is empty, the incoming list itself becomes the data source.
        /// </summary>
        public void UpdateListDatas(List<Tender> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }

            List<Tender> lstCurrent = MyNewTreeList.DataSource as List<Tender>;

            if (lstCurrent == null || lstCurrent.Count <= 0)
            {
                lstCurrent = lstBarcode;
            }
            else
            {
                foreach (Tender item in lstBarcode)
                {
                    bool isexist = false;
                    for (int i = 0; i < lstCurrent.Count; i++)
                    {
                        if (item.Id == lstCurrent[i].Id)
                        {
                            isexist = true;
                            lstCurrent[i] = item;
                            break;
                        }

                    }

                    if (!isexist)
                    {
                        lstCurrent.Add(item);
                    }

                }
            }

            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstCurrent;
            MyNewTreeList.EndUpdate();

            this.SetAllCheckStatus();
        }

        /// <summary>
        /// 更新文件夹
        /// </summary>
        public void SaveFolder(DateTime dt)
        {
            // Nothing is stamped when no folder is selected.
            if (Folder != null)
            {
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }
        }

        /// <summary>
        /// Describes the checked tenders for the delete prompt as "StoreNo,TenderNo;" pairs, e.g.
        /// store 1 tender 5 gives "1,5;". Returns "" when nothing is checked.
        /// </summary>
        public override string GetDeleteData()
        {
            List<object> objs = GetCheckedDatas();

            if (objs == null || objs.Count <= 0)
            {
                return "";
            }

            StringBuilder sbTemp = new StringBuilder();

            foreach (object a in objs)
            {
                Tender item = a as Tender;
                if (item != null)
                {
                    sbTemp.Append(item.StoreNo + "," + item.TenderNo + ";");
                }
            }

            return sbTemp.ToString();
        }

        #endregion
    }
}
