/*
 * Category list view built on the shared base view. It fetches paged category rows through
 * MyModule.Instance, sends inserts, bulk edits and deletions back through the same module, and
 * keeps the tree list's bound List<Category> in step without reloading the page. After each
 * successful write it stamps the current folder's modifier and time through SaveFolder. Rows are
 * matched by Id when merging or deleting, while selection and delete summaries use CategoryNo.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraTreeList.Nodes;

using Landavio.Store.Common;
using System.Windows.Forms;
using Landavio.Store.Service;
using DevExpress.XtraTreeList;

namespace Landavio.Store.Desktop.CategoryModule
{
    public class ctlCategoryView : ctlBaseView1
    {
        

        #region 
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.Category;
        }

        public override object GetObjectType()
        {
            return new Category();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            Category data = GetTagByNode(node) as Category;

            // Returns a clone rather than the bound row, so the caller edits a separate object
            // from the one shown in the tree.
            return data.Clone() as Category;
        }

        public override string GetDataNo()
        {
            // Only the first selected node counts; an empty string means nothing usable is
            // selected.
            if (MyNewTreeList.Selection == null || MyNewTreeList.Selection.Count <= 0)
            {
                return "";
            }

            Category data = GetTagByNode(MyNewTreeList.Selection[0]) as Category;

            if (data == null)
            {
                return "";
            }

            return data.CategoryNo.ToString();

        }

        public override void SetSelectedNode(string dataNo)
        {
            // An empty number clears the selection instead of searching.
            if (string.IsNullOrEmpty(dataNo))
            {
                MyNewTreeList.Selection.Clear();

                MyNewTreeList.Refresh();

                return;
            }

            int indexShow = -1;
            // Only top-level nodes are searched. indexShow counts every top-level node, including
            // ones without a Category tag, so it matches the node's position for scrolling.
            foreach (TreeListNode child in MyNewTreeList.Nodes)
            {
                indexShow++;

                Category data = GetTagByNode(child) as Category;

                if (data == null)
                {
                    continue;
                }

                if (data.CategoryNo.ToString() == dataNo)
                {
                    // Scrolls the match to the top of the visible area and makes it the only
                    // selected node; the first matching CategoryNo wins.
                    MyNewTreeList.CanMultiSelect = true;
                    MyNewTreeList.TopVisibleNodeIndex = indexShow;

                    MyNewTreeList.Selection.Clear();
                    MyNewTreeList.Selection.Add(child);

                    return;
                }
            }
        }
        #endregion

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Supplies the label text for the category number and reports that this delete needs
            // no department.
            noText = LanguageTranslate.GetText("ui_fields_category_no");

            return false;
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;

            // Paging bounds come from the base view and conditions from its search filter; on
            // failure the module returns null and sets errText.
            List<Category> objects = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex,GetSearchFilter(),out errText);
            return objects;

        }

        public override string GetSendDatas()
        {
            List<object> l = GetCheckedDatas();

            if (l == null || l.Count <= 0)
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            foreach (object obj in l)
            {
                Category data = obj as Category;

                if (data == null)
                {
                    continue;
                }

                // Each Id is followed by a comma, so ids a and b give "a,b," with a trailing
                // separator; non-Category items are skipped.
                sb.Append(data.Id + ",");
            }

            return sb.ToString();
        }

        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";

            Category data = obj as Category;

            if (data == null)
            {
                return null;
            }

            DateTime dt = DateTime.Now;

            // An empty Id means a new record, so creator and creation time are set only then; the
            // modification time shares the same timestamp dt.
            if (string.IsNullOrEmpty(data.Id))
            {
                data.Creator = CurrentUser.Id;

                data.CDatetime = dt;
            }

            data.MDatetime = dt;
            data.Modifier = CurrentUser.Id;

            // Every save overwrites zone, locations and path with fixed values, and moves the
            // record to the open folder when there is one.
            data.Zone = new Zone() {Id="NA" };
            data.CLocation = 0;
             data.MLocation = 0;

             if (Folder != null)
             {
                 data.FolderNo = Folder.FolderNo;
             }
            
             data.Path = string.Empty;
             
            // The module returns the stored record or null on failure, so the folder and grid are
            // updated only when the save succeeded.
            data = MyModule.Instance.InsertOrUpdate(data, out errText);

           

            if (data != null)
            {
                SaveFolder(dt);

                List<Category> l = new List<Category>();
                l.Add(data);

                UpdateListDatas(l);
            }

            return data;
        }

        /// <summary>
        /// Records that the folder's contents changed; does nothing when no folder is open.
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

        #region basePreview

        /// <summary>
        /// Collects the Ids of Category items and skips anything else; unlike GetIds it returns an
        /// empty list for empty input.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> l = new List<string>();

            foreach (object obj in lstDatas)
            {
                Category s = obj as Category;

                if (s == null)
                {
                    continue;
                }

                l.Add(s.Id);
            }

            return l;
        }


        #endregion

        #region 单品修改操作
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";

            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }

            List<Category> lstData = null;
            // Without a single target the edit applies to every checked row; otherwise only that
            // record's Id is sent.
            if (one == null)
            {
                lstData = MyModule.Instance.MultiPluUpdate(lstobj
                                                   , GetIds(GetCheckedDatas())
                                                   , out errText);
            }
            else
            {
                List<string> ids = new List<string>();
                Category data = one as Category;

                if (data == null)
                {
                    return;
                }

                ids.Add(data.Id);

                lstData = MyModule.Instance.MultiPluUpdate(lstobj
                                                    , ids
                                                    , out errText);
            }

            // The grid is merged only on success, but check status and count are refreshed either
            // way.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lstData);
            }

            SetAllCheckStatus();
            SetCount();
        }
        #endregion

        #region 相关删除操作

        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            List<string> lstIds = GetIds(lstDatas);
            // An empty or null selection deletes everything in the current folder, or in folder 0
            // when none is open. GetIds returns null in that case, so lstIds is used only in the
            // other branch.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int folderNo = 0;
                if (Folder != null)
                {
                    folderNo = Folder.FolderNo;
                }

                MyModule.Instance.DeleteAll(folderNo,out errText);
            }
            else
            {
                MyModule.Instance.DeleteCategory(lstIds, out errText);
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
                    List<Category> list = MyNewTreeList.DataSource as List<Category>;
                    // In-place removal is skipped when the bound list no longer has one entry per
                    // top-level node, which leaves the grid unchanged.
                    if (list == null || list.Count != MyNewTreeList.Nodes.Count)
                    {
                        return;
                    }
                    // Walking backwards keeps indexes valid while RemoveAt shifts later items
                    // down.
                    for (int i = list.Count - 1; i >= 0; i--)
                    {
                        if (lstIds.Contains(list[i].Id))
                        {
                            list.RemoveAt(i);
                        }
                    }
                    MyNewTreeList.BeginUpdate();

                    //调整定位
                    int topIndex = MyNewTreeList.TopVisibleNodeIndex;
                    // Clearing the source first makes the next line rebind the same list object,
                    // and the saved top index restores the scroll position.
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = list;
                    MyNewTreeList.TopVisibleNodeIndex = topIndex;

                    MyNewTreeList.EndUpdate();
                }
            }

        }

        /// <summary>
        /// Returns null rather than an empty list for null or empty input. Non-Category items are
        /// skipped, so the result can be shorter than the input.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }

            List<string> l = new List<string>();
            foreach (object obj in lstDatas)
            {
                Category objTemp = obj as Category;

                if (objTemp == null)
                {
                    continue;
                }

                l.Add(objTemp.Id);
            }

            return l;
        }
        #endregion

        #region 局部更新

        /// <summary>
        /// Merges by Id: a matching row is replaced in place and an unknown one is appended, e.g.
        /// grid [1,2] with incoming [2',3] becomes [1,2',3]. An empty grid simply takes the
        /// incoming list as its source.
        /// </summary>
        public void UpdateListDatas(List<Category> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }

            List<Category> lstData = MyNewTreeList.DataSource as List<Category>;

            if (lstData == null || lstData.Count <= 0)
            {
                lstData = lstBarcode;
            }
            else
            {
                bool isHaved;

                foreach (Category f in lstBarcode)
                {
                    isHaved = false;

                    for (int i = 0; i < lstData.Count; i++)
                    {
                        if (f.Id == lstData[i].Id)
                        {
                            isHaved = true;

                            lstData[i] = f;
                            break;
                        }
                    }

                    if (!isHaved)
                    {
                        lstData.Add(f);
                    }
                }
            }


            MyNewTreeList.BeginUpdate();

            // Same null-then-assign rebind as after deletion, bracketed by BeginUpdate and
            // EndUpdate so the tree redraws once.
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstData;

            MyNewTreeList.EndUpdate();

            SetAllCheckStatus();

        }
        #endregion

        #region BasePreview
        /// <summary>
        /// Produces one StoreNo,CategoryNo pair per checked category, each ending in a semicolon,
        /// e.g. store 1 with categories 5 and 6 gives "1,5;1,6;".
        /// </summary>
        public override string GetDeleteData()
        {
            List<object> l = GetCheckedDatas();

            if (l == null || l.Count <= 0)
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            foreach (object obj in l)
            {
                Category data = obj as Category;

                if (data == null)
                {
                    continue;
                }

                sb.Append(data.StoreNo + "," + data.CategoryNo + ";");
            }

            return sb.ToString();
        }
        #endregion
    }
}
