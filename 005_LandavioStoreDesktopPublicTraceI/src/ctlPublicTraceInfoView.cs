/*
 * Shows public trace records in a tree list and turns its edit, multi-edit and delete actions into
 * calls on MyModule.Instance. Each save or delete goes to the module first. Only when errText
 * comes back empty does the view stamp the current folder through SaveFolder and patch the rows
 * bound to MyNewTreeList, without reloading them. Rows are matched by Id: UpdateListDatas replaces
 * or appends them, and DeleteDispose removes them. Ids for sending and for bulk edits are taken
 * from the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

using DevExpress.XtraTreeList.Nodes;

namespace Landavio.Store.Desktop.PublicTraceInfoModule
{
    public class ctlPublicTraceInfoView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.PUBLIC_TRACEABILITY;
        }

        public override object GetObjectType()
        {
            return new PublicTrace();
        }

        public override string GetMoudleUrl()
        {
            // Instance is null until the module's OnRegister has run, so this view depends on
            // registration happening first.
            return MyModule.Instance.ModuleName;
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            // Returns the result of Clone on the node's PublicTrace, cast back to PublicTrace,
            // instead of the bound object itself.
            PublicTrace objData = GetTagByNode(node) as PublicTrace;

            return objData.Clone() as PublicTrace;
        }

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Supplies the translated short-code label through noText and returns false.
            noText = LanguageTranslate.GetText("ui_fields_trace_short_code");
            return false;
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Passes the current page bounds and search filter; a null result with errText set
            // means the load failed.
            var lstData = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);

            return lstData;
        }

        public override string GetSendDatas()
        {
            List<object> lstDatas = GetCheckedDatas();

            // With no checked rows, the result is an empty string.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            foreach (object obj in lstDatas)
            {
                PublicTrace data = obj as PublicTrace;

                if (data != null)
                {
                    // Ids are joined with a trailing comma, so checked rows "a" and "b" give
                    // "a,b,". Items that are not PublicTrace are skipped.
                    sb.Append(data.Id + ",");
                }
            }

            return sb.ToString();
        }

        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            PublicTrace data = obj as PublicTrace;
            if (data == null)
            {
                // Input that is not a PublicTrace returns null and leaves errText empty.
                return null;
            }
            DateTime dt = DateTime.Now;
            // Creation stamps are set only for new records with an empty Id; modification stamps
            // are set on every save, using the same time value.
            if (string.IsNullOrEmpty(data.Id))
            {
                data.Creator = CurrentUser.Id;
                data.CDatetime = dt;
            }
            data.MDatetime = dt;
            data.Modifier = CurrentUser.Id;

            // Every save forces Zone to "NA" and both locations to 0, overwriting whatever the
            // form held.
            data.Zone = new Zone() { Id = "NA" };
            data.CLocation = 0;
            data.MLocation = 0;
            // With no folder selected, FolderNo keeps its incoming value.
            if (Folder != null)
            {
                data.FolderNo = Folder.FolderNo;
            }

            // An unset DateTime prints with year 0001, for example 1/1/0001 12:00:00 AM, so such
            // values are stored as null instead of the minimum date.
            if (data.GenerateDatetime.ToString().Contains("0001"))
            {
                data.GenerateDatetime = null;
            }

            if (data.ValidDatetime.ToString().Contains("0001"))
            {
                data.ValidDatetime = null;
            }

            // A null return means the module failed and errText holds the message; in that case
            // the grid is left as it was.
            data = MyModule.Instance.InsertOrUpdate(data, out errText);
            if (data != null)
            {
                SaveFolder(DateTime.Now);
                List<PublicTrace> lstBarcode = new List<PublicTrace>();
                lstBarcode.Add(data);
                this.UpdateListDatas(lstBarcode);
            }

            return data;
        }

        /// <summary>
        /// Works like GetIds, except that it returns an empty list instead of null when there are
        /// no items.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstIds = new List<string>();
            PublicTrace publicTrace;

            foreach (object obj in lstDatas)
            {
                publicTrace = obj as PublicTrace;
                if (publicTrace != null)
                {
                    lstIds.Add(publicTrace.Id);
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

            List<PublicTrace> lstbcs = null;
            // When no single record is given, the edit goes to every checked row; otherwise it
            // goes only to that record's Id.
            if (one == null)
            {
                lstbcs = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstIds = new List<string>();

                PublicTrace data = one as PublicTrace;
                if (data == null)
                {
                    return;
                }
                lstIds.Add(data.Id);
                foreach (DataFieldDto field in lstobj)
                {
                    // For a single record, a year-0001 GenerateDatetime on the object is cleared
                    // to null; the field values in lstobj are not changed here.
                    if (field.FieldName == "GenerateDatetime")
                    {
                        if (data.GenerateDatetime.ToString().Contains("0001"))
                        {
                            data.GenerateDatetime = null;
                        }
                    }

                }
               
                lstbcs = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }
            
            // The grid and folder are updated only when no error was reported, but check status
            // and count are refreshed in either case.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lstbcs);
            }
            this.SetAllCheckStatus();
            this.SetCount();
        }

        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            List<string> lstIds = GetIds(lstDatas);
            // A null or empty selection means delete every record in the current folder, using
            // folder number 0 when there is no folder.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int folderNo = 0;
                if (this.Folder != null)
                {
                    folderNo = this.Folder.FolderNo;
                }
              
                MyModule.Instance.DeleteAll(folderNo,out errText);
            }
            else
            {
                MyModule.Instance.DeletePublicTrace(lstIds, out errText);
            }

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);

                // After a delete-all, the grid is emptied by unbinding its data source.
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    this.MyNewTreeList.BeginUpdate();
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.EndUpdate();
                }
                else
                {
                    List<PublicTrace> datas = this.MyNewTreeList.DataSource as List<PublicTrace>;
                    // If the bound list is missing or its count no longer matches the node count,
                    // the method returns without touching the grid, although the deletion has
                    // already happened.
                    if (datas == null || datas.Count != this.MyNewTreeList.Nodes.Count)
                    {
                        return;
                    }

                    // Walking backwards keeps RemoveAt from shifting entries that have not been
                    // checked yet.
                    for (int i = datas.Count - 1; i >= 0; i--)
                    {
                        if (lstIds.Contains(datas[i].Id))
                        {
                            datas.RemoveAt(i);
                        }
                    }


                    this.MyNewTreeList.BeginUpdate();
                    // The top visible index is saved before the rebind and restored after it, so
                    // the scroll position stays where it was.
                    var index = this.MyNewTreeList.TopVisibleNodeIndex;
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.DataSource = datas;
                    this.MyNewTreeList.TopVisibleNodeIndex = index;
                    this.MyNewTreeList.EndUpdate();
                }
            }
        }


        /// <summary>
        /// Collects the Ids of PublicTrace items; null or empty input returns null rather than an
        /// empty list.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> lstIds = new List<string>();
            PublicTrace publicTrace;

            foreach (object obj in lstDatas)
            {
                publicTrace = obj as PublicTrace;
                if (publicTrace != null)
                {
                    lstIds.Add(publicTrace.Id);
                }
            }
            return lstIds;
        }

        public void UpdateListDatas(List<PublicTrace> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }

            List<PublicTrace> lstShowData = this.MyNewTreeList.DataSource as List<PublicTrace>;
            if (lstShowData == null || lstShowData.Count <= 0)
            {
                // When the grid is empty, it simply takes the incoming list as its data.
                lstShowData = lstBarcode;
            }
            else
            {
                foreach (PublicTrace itemData in lstBarcode)
                {
                    bool find = false;

                    for (int index = 0; index < lstShowData.Count; index++)
                    {
                        // Rows are matched by Id: shown ids a,b merged with incoming b,c give a,
                        // the new b, then c.
                        if (itemData.Id == lstShowData[index].Id)
                        {
                            find = true;
                            lstShowData[index] = itemData;
                            break;
                        }
                    }
                    if (!find)
                    {
                        lstShowData.Add(itemData);
                    }
                }
            }
            this.MyNewTreeList.BeginUpdate();
            // Unbinding first makes the grid take the list again, even when it is the same
            // instance it already shows.
            this.MyNewTreeList.DataSource = null;
            this.MyNewTreeList.DataSource = lstShowData;
            this.MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }

        public void SaveFolder(DateTime dt)
        {
            if (Folder != null)
            {
                // Marks the current folder as modified now by the current user and saves it
                // through UpdateFolde; without a folder, nothing happens.
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }
        }

    }
}
