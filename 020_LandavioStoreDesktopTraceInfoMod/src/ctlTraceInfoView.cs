/*
 * Lists PrivateTrace records in a tree list and fills in the base view's hooks for this module.
 * Reads, saves, batch edits and deletes all go through MyModule.Instance, and its out error text
 * decides what happens next. After a successful write the view updates the bound
 * List<PrivateTrace> in place, matching rows by Id, instead of reloading the page, and stamps the
 * current folder with the modification time and user. Records are matched by Id when saving and
 * deleting, and by TraceNo when selecting.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using System.Text;

namespace Landavio.Store.Desktop.TraceInfoModule
{
    public class ctlTraceInfoView : CommonControl.ctlBaseView1
    {
        #region 返回模块类型

        /// <summary>
        /// 获取模块类型
        /// </summary>
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.TRACEABILITY;
        }

        #endregion

        #region 获取数据对象类型

        /// <summary>
        /// 返回用于判断数据对象类型的对象类型
        /// </summary>
        public override object GetObjectType()
        {
            return new PrivateTrace();
        }

        #endregion

        #region 获取模块Url

        /// <summary>
        /// 获取模块的Url
        /// </summary>
        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        #endregion

        #region 获取Node节点数据本身

        /// <summary>
        /// 获取数据本身
        /// </summary>
        public override object GetUpdateObj(TreeListNode node)
        {
            PrivateTrace orgObj = GetTagByNode(node) as PrivateTrace;
            // A clone is handed out so edits leave the bound row unchanged until InsertOrUpdate
            // merges the saved copy back.
            PrivateTrace updateObj = orgObj.Clone() as PrivateTrace;
            return updateObj;
        }

        #endregion

        #region 获取选择节点编号

        public override string GetDataNo()
        {
            // Returns an empty string when nothing is selected; when several rows are selected,
            // only the first counts.
            if (MyNewTreeList.Selection == null || MyNewTreeList.Selection.Count <= 0)
            {
                return "";
            }
            PrivateTrace obj = GetTagByNode(MyNewTreeList.Selection[0]) as PrivateTrace;
            if (obj == null)
            {
                return "";
            }
            return obj.TraceNo.ToString();
        }

        #endregion

        #region 设置选择节点

        /// <summary>
        /// Scrolls to and selects the first top-level node whose TraceNo text equals dataNo; child
        /// nodes are not searched, and with no match the selection stays as it was.
        /// </summary>
        public override void SetSelectedNode(string dataNo)
        {
            if (String.IsNullOrEmpty(dataNo))
            {
                MyNewTreeList.Selection.Clear();
                MyNewTreeList.Refresh();
                return;
            }
            // Starts at -1 so that after the increment i is the index of the current node.
            int i = -1;
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                i++;
                PrivateTrace o = GetTagByNode(node) as PrivateTrace;
                if (o != null)
                {
                    if (o.TraceNo.ToString() == dataNo)
                    {
                        MyNewTreeList.CanMultiSelect = true;
                        // Puts the found node at the top of the visible area before making it the
                        // only selection.
                        MyNewTreeList.TopVisibleNodeIndex = i;
                        MyNewTreeList.Selection.Clear();
                        MyNewTreeList.Selection.Add(node);
                        return;
                    }
                }
            }
        }

        #endregion

        #region 删除时是否需要下传,显示文字

        /// <summary>
        /// 删除时是否需要下传
        /// </summary>
        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Returns false on every call and hands back the translated short-code label in
            // noText.
            noText = LanguageTranslate.GetText("ui_fields_trace_short_code");
            return false;
        }

        #endregion

        #region 获取数据

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="errText">错误信息</param>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Loads the page between BeginIndex and EndIndex with the current search filter; on
            // failure the list is null and errText holds the message.
            List<PrivateTrace> lstDatas
               = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex,
               GetSearchFilter(), out errText);

            return lstDatas;
        }

        #endregion

        #region 获取模块间传递数据

        /// <summary>
        /// 获取模块间传递数据
        /// </summary>
        public override string GetSendDatas()
        {
            // Joins the Ids of the checked records with a comma after each one, so Ids "a" and "b"
            // give "a,b,"; returns an empty string when nothing is checked.
            var lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }

            StringBuilder sbText = new StringBuilder();

            foreach (var obj in lstDatas)
            {
                var one = obj as PrivateTrace;
                if (one != null)
                {
                    sbText.Append(one.Id+",");
                }
            }
            return sbText.ToString();
        }

        #endregion

        #region  插入或更新

        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            PrivateTrace pr = obj as PrivateTrace;
            if (pr == null)
            {
                return null;
            }
            DateTime dt = DateTime.Now;
            // Creator and creation time are set only for new records (empty Id); every save stamps
            // the modifier and the modification time with the same instant.
            if (string.IsNullOrEmpty(pr.Id))
            {
                pr.Creator = CurrentUser.Id;
                pr.CDatetime = dt;
            }
           
            pr.MDatetime = dt;
            pr.Modifier = CurrentUser.Id;
            // Every save writes zone "NA" and zero locations, and puts the record in the current
            // folder when one is open.
            pr.Zone = new Zone { Id = "NA" };

            pr.CLocation = 0;
            pr.MLocation = 0;
            if (Folder != null)
            {
                pr.FolderNo = Folder.FolderNo;
            }

            // The dates are tested by their text; one containing "0001" is stored as null instead,
            // for the reason noted in MultiEditSave.
            if (pr.GenerateDatetime.ToString().Contains("0001"))
            {
                pr.GenerateDatetime = null;
            }
            if (pr.ValidDatetime.ToString().Contains("0001"))
            {
                pr.ValidDatetime = null;
            }

            pr = MyModule.Instance.InsertOrUpdate(pr, out errText);
            // Only a successful save touches the folder stamp and the list; on failure the null
            // result is returned with the error text.
            if (String.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);

                List<PrivateTrace> lstPrices = new List<PrivateTrace>();
                lstPrices.Add(pr);
                UpdateListDatas(lstPrices);
            }
            return pr;
        }
        /// <summary>
        /// Collects the Ids of the PrivateTrace items and skips any other objects; returns null for
        /// a null or empty input.
        /// </summary>
        public List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> lstIds = new List<string>();
            foreach (object orgObj in lstDatas)
            {
                var ver = orgObj as PrivateTrace;
                if (ver != null)
                {
                    lstIds.Add(ver.Id);
                }
            }

            return lstIds;
        }

        #endregion

        #region 批量编辑

        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }

            List<PrivateTrace> currentList = null; 
            // A null record means a batch edit of all checked rows; otherwise only that one record
            // is updated.
            if (one == null)
            {
                currentList = MyModule.Instance.MultiPluUpdate(lstobj,
                GetIds(GetCheckedDatas()), out errText);

                if (String.IsNullOrEmpty(errText))
                {
                    SaveFolder(DateTime.Now);
                }
            }
            else
            {
                List<string> ids = new List<string>();
                var pr = one as PrivateTrace;
                if (pr == null)
                {
                    return;
                }
                ids.Add(pr.Id);

                //时间格式为空时，传值0001-01-01 00:00:00.000存入数据库会报错
                foreach (DataFieldDto obj in lstobj)
                {
                    if (obj.FieldName == "GenerateDatetime")
                    {
                        // Only the record object is cleared here; the field values in lstobj go to
                        // MultiPluUpdate unchanged.
                        if (pr.GenerateDatetime.ToString().Contains("0001"))
                        {
                            pr.GenerateDatetime = null;
                        }
                    }
                }

                currentList = MyModule.Instance.MultiPluUpdate(lstobj, ids, out errText);
            }
            // The returned rows replace their entries in the bound list by Id.
            if (String.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(currentList);
            }
            // Check state and count are refreshed even when the update failed.
            SetAllCheckStatus();
            SetCount();
        }

        #endregion

        #region 删除

        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // Ids are gathered before the branch; for an empty selection this is null and not
            // used.
            var lstIDs = GetIds(lstDatas);
            // An empty selection means delete the whole folder; with no folder open, folder number
            // 0 is sent.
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
                MyModule.Instance.DeletePrivateTrace(lstIDs, out errText);
            }

            if (String.IsNullOrEmpty(errText))
            {
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                }
                else
                {
                    var tmpResultList = MyNewTreeList.DataSource as List<PrivateTrace>;
                    // Rows are removed in place only when the bound list and the node count match;
                    // otherwise the method returns here, skipping both the list update and the
                    // folder stamp.
                    if (!(tmpResultList != null && tmpResultList.Count == MyNewTreeList.Nodes.Count))
                    {
                        return;
                    }
                    // Walks backwards so RemoveAt does not shift the indices still to be checked.
                    for (int i = tmpResultList.Count - 1; i >= 0; i--)
                    {
                        if (lstIDs.Contains(tmpResultList[i].Id))
                        {
                            tmpResultList.RemoveAt(i);
                        }
                    }
                    MyNewTreeList.BeginUpdate();
                    // The scroll position is saved and restored around the rebind so the view
                    // keeps its place.
                    var topIndex = MyNewTreeList.TopVisibleNodeIndex;
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = tmpResultList;
                    MyNewTreeList.TopVisibleNodeIndex = topIndex;
                    MyNewTreeList.EndUpdate();
                }
            }
            if (String.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
            }
        }

        #endregion

        #region 更新界面

        /// <summary>
        /// 更新列表数据
        /// </summary>
        public void UpdateListDatas(List<PrivateTrace> lstDatas)
        {

            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return;
            }

            // When nothing is bound yet, the incoming list itself becomes the data source.
            var tmpResultList = MyNewTreeList.DataSource as List<PrivateTrace>;
            if (tmpResultList == null || tmpResultList.Count <= 0)
            {
               
                tmpResultList = lstDatas;
            }
            else
            {
                
                // Each incoming record replaces the row with the same Id, or is appended when none
                // matches; for example, bound [A, B] and incoming [B', C] give [A, B', C].
                foreach (var pr in lstDatas)
                {
                    var isExit = false;
                    for (int i = 0; i < tmpResultList.Count; i++)
                    {
                        if (pr.Id == tmpResultList[i].Id)
                        {
                            isExit = true;
                            tmpResultList[i] = pr;
                            break;
                        }
                    }
                    if (!isExit)
                    {
                        tmpResultList.Add(pr);
                    }
                }
                
            }
            
            MyNewTreeList.BeginUpdate();
            // Setting null first makes the tree list rebind, because the same list instance is
            // assigned again.
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = tmpResultList;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }

        #endregion

        #region 保存文件夹时间

        public void  SaveFolder(DateTime dt)
        {
            if (Folder != null)
            {
                // Stamps the open folder with the time and the current user and saves it through
                // UpdateFolde; does nothing when no folder is open.
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }
        }

        #endregion
    }

}
