/*
 * Department list view that fills the inherited tree list from MyModule.Instance page by page. It
 * maps Dept records to and from the selection, the checked rows and text payloads, and saves
 * edits, bulk edits and deletes through the module. After a successful write it stamps the current
 * folder's modified time and user, then merges the returned records into the list bound to
 * MyNewTreeList instead of reloading the page. The bound DataSource is expected to be a
 * List<Dept>: the merge path replaces it with the incoming records when it is not, and the delete
 * path skips its refresh. Every method goes through MyModule.Instance, so the module must be
 * registered first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using System.Text;

namespace Landavio.Store.Desktop.DepartmentModule
{
    public class ctlDeptView : ctlBaseView1
    {
        /// <summary>
        /// 获取操作的模块类型
        /// </summary>
        /// <returns></returns>
        public override DataTypeEnum GetModuleType()
        {
            // Tells the base view which data type it shows; MyModule answers preview requests for
            // this same value.
            return DataTypeEnum.Department;
        }

        /// <summary>
        /// 获取对象类型
        /// </summary>
        /// <returns></returns>
        public override object GetObjectType()
        {
            return new Dept();
        }

        /// <summary>
        /// 获取文件夹选择界面里的当前模块名称
        /// </summary>
        /// <returns></returns>
        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// 获取当前数据编码
        /// </summary>
        /// <returns></returns>
        public override string GetDataNo()
        {
            // Only the first selected node counts; with no selection, or a tag that is not a Dept,
            // the result is an empty string.
            if (this.MyNewTreeList.Selection == null || this.MyNewTreeList.Selection.Count <= 0)
            {
                return "";
            }
            Dept dept = GetTagByNode(MyNewTreeList.Selection[0]) as Dept;
            if (dept == null)
            {
                return "";
            }
            return dept.DeptNo.ToString(); ;
        }

        /// <summary>
        /// 焦点定位到指定行，并选中该行对应的记录
        /// </summary>
        /// <param name="dataNo"></param>
        public override void SetSelectedNode(string dataNo)
        {
            if (string.IsNullOrEmpty(dataNo))
            {
                // An empty number clears the selection instead of searching.
                MyNewTreeList.Selection.Clear();
                MyNewTreeList.Refresh();
                return;
            }
            int iIndex = -1;
            // Only top-level nodes are scanned. iIndex is raised before the null check, so it
            // stays equal to the node's position: a match on the third node scrolls to index 2.
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                iIndex++;
                Dept itemno = GetTagByNode(node) as Dept;
                if (itemno == null) continue;
                if (itemno.DeptNo.ToString() == dataNo)
                {
                    this.MyNewTreeList.CanMultiSelect = true;
                    MyNewTreeList.TopVisibleNodeIndex = iIndex;
                    // Drops any earlier selection so only the matched node stays selected.
                    MyNewTreeList.Selection.Clear();
                    MyNewTreeList.Selection.Add(node);
                    // The first matching DeptNo wins; with no match the selection is left
                    // unchanged.
                    break;
                }
            }
        }

        /// <summary>
        /// 检查是否含有下一级的子数据，不可删除
        /// </summary>
        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            noText = LanguageTranslate.GetText("ui_fields_dept_no");
            return false;//事实表，不需要资料数据
        }

        /// <summary>
        /// 自定义模块数据字段列表
        /// ps：2015/8/11 注：该方法不能调用在实现类的其他方法里，因为实现该方法的原因是为了方便父类的调用
        /// </summary>
        public override object GetUpdateObj(TreeListNode node)
        {
            // The node's tag must be a Dept; any other tag leaves cbi null and Clone throws.
            Dept cbi = GetTagByNode(node) as Dept;
            return cbi.Clone() as Dept;  //必须克隆，否则外部数据会影响集合里的数据
        }

        /// <summary>
        /// 获取绑定数据
        /// </summary>
        /// <param name="errText"></param>
        /// <returns></returns>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // The module's errText replaces the empty one; a null list means the load failed.
            var lstBarcode = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
            return lstBarcode;
        }

        public override string GetSendDatas()
        {
            // Builds "id," for each checked Dept, leaving a trailing comma, e.g. "A,B,"; non-Dept
            // items are skipped and nothing checked gives "".
            List<object> lstCheckeds = GetCheckedDatas();
            if (lstCheckeds == null || lstCheckeds.Count <= 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (var item in lstCheckeds)
            {
                Dept itemno = item as Dept;
                if (itemno != null)
                {
                    sb.Append(itemno.Id + ",");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 插入或更新部门数据
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            Dept data = obj as Dept;
            if (data == null)
            {
                return null;
            }
            DateTime dt = DateTime.Now;
            // Only new records (empty Id) get creator and creation time; modifier and modified
            // time are set on every save, all from the same timestamp.
            if (string.IsNullOrEmpty(data.Id))
            {
                data.Creator = CurrentUser.Id;
                data.CDatetime = dt;
            }
            data.MDatetime = dt;
            data.Modifier = CurrentUser.Id;

            //dept 默认值
            data.Zone = new Zone() { Id = "NA" };
            data.CLocation = 0;
            data.MLocation = 0;

            // Without a current folder the record keeps its own FolderNo.
            if (Folder != null)
            {
                data.FolderNo = Folder.FolderNo;
            }

            // The module returns the reloaded record, or null with errText set; only a non-null
            // result stamps the folder and updates the list.
            data = MyModule.Instance.InsertOrUpdate(data, out errText);
            if (data != null)
            {
                SaveFolder(dt);
                List<Dept> lstBarcode = new List<Dept>();
                lstBarcode.Add(data);

                // Merges the single saved record into the bound list, replacing by Id or
                // appending.
                UpdateListDatas(lstBarcode);
            }
            return data;
        }

        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            // With no fields to change nothing is written and errText stays empty.
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }
            //修改数据
            var list = new List<Dept>();
            // A null one means apply the change to every checked row; otherwise only that single
            // Dept is updated.
            if (one == null)
            {
                list = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstIds = new List<string>();
                var barcode = one as Dept;
                if (barcode == null)
                {
                    // A one that is not a Dept returns before the check state and count are
                    // refreshed.
                    return;
                }
                lstIds.Add(barcode.Id);
                list = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }
            // The list is refreshed only when the module reported no error; the check state and
            // count below are reset either way.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(list);
            }

            SetAllCheckStatus();
            SetCount();
        }

        /// <summary>
        /// Same Id extraction as GetIds, but it returns an empty list for empty input and throws on
        /// a null list, as foreach over null does.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstPluIds = new List<string>();
            foreach (var item in lstDatas)
            {
                var ds = item as Dept;
                if (ds != null)
                {
                    lstPluIds.Add(ds.Id);
                }
            }
            return lstPluIds;
        }

        /// <summary>
        /// 删除处理
        /// </summary>
        /// <param name="lstDatas"></param>
        /// <param name="errText"></param>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // GetIds returns null only for a null or empty list, which is the delete-all branch
            // where lstIds is not used.
            var lstIds = GetIds(lstDatas);
            // A null or empty list means delete every department in the current folder, using
            // folder 0 when there is none.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int folderNo = 0;
                if (Folder != null)
                {
                    folderNo = Folder.FolderNo;//当前文件夹
                }
                MyModule.Instance.DeleteAll(folderNo, out errText);
            }
            else
            {
                MyModule.Instance.DeleteDept(lstIds, out errText);
            }
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    MyNewTreeList.BeginUpdate();
                    // After a delete-all the tree is simply unbound.
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                }
                else
                {
                    var lstTag = MyNewTreeList.DataSource as List<Dept>;
                    // If the bound list is not a List<Dept>, or its length no longer matches the
                    // node count, the tree is left as it is even though the records are already
                    // deleted.
                    if (lstTag == null || lstTag.Count != MyNewTreeList.Nodes.Count)
                    {
                        return;
                    }
                    // Walks backwards so RemoveAt does not shift entries not yet visited.
                    for (int i = lstTag.Count - 1; i >= 0; i--)
                    {
                        if (lstIds.Contains(lstTag[i].Id))
                        {
                            lstTag.RemoveAt(i);
                        }
                    }
                    MyNewTreeList.BeginUpdate();
                    // The scroll position is saved and restored around the rebind so the view
                    // stays on the same rows.
                    var top = MyNewTreeList.TopVisibleNodeIndex;
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = lstTag;
                    MyNewTreeList.TopVisibleNodeIndex = top;
                    MyNewTreeList.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 取出集合的id
        /// </summary>
        /// <param name="lstDatas"></param>
        /// <returns></returns>
        private List<string> GetIds(List<object> lstDatas)
        {
            // Returns null, not an empty list, for no input; non-Dept items are skipped.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> lstids = new List<string>();
            foreach (var item in lstDatas)
            {
                Dept itemno = item as Dept;
                if (itemno != null)
                {
                    lstids.Add(itemno.Id);
                }
            }
            return lstids;
        }

        /// <summary>
        /// 列表中添加和替换部门数据
        /// </summary>
        /// <param name="lstBarcode"></param>
        public void UpdateListDatas(List<Dept> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }
            // Entries are matched on Id: bound [A,B] merged with incoming [B2,C] gives [A,B2,C],
            // with B2 taking B's place.
            var lstTag1 = MyNewTreeList.DataSource as List<Dept>;
            if (lstTag1 == null || lstTag1.Count <= 0)
            {
                // With nothing bound yet, the incoming list itself becomes the data source.
                lstTag1 = lstBarcode;
            }
            else
            {
                foreach (var item in lstBarcode)
                {
                    bool isEqual = false;
                    for (int i = 0; i < lstTag1.Count; i++)
                    {
                        if (item.Id == lstTag1[i].Id)
                        {
                            isEqual = true;
                            lstTag1[i] = item;
                            break;
                        }
                    }
                    if (!isEqual)
                    {
                        lstTag1.Add(item);
                    }
                }
            }
            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstTag1;
            MyNewTreeList.EndUpdate();
            // Rebinding creates new nodes, so the check marks are applied again afterwards.
            SetAllCheckStatus();
        }

        /// <summary>
        /// 保存当前文件夹信息
        /// </summary>
        public void SaveFolder(DateTime dt)
        {
            // Without a current folder nothing is stamped or saved.
            if (Folder != null)
            {
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }
        }

        /// <summary>
        /// 删除时需要传递的数据
        /// </summary>
        /// <returns></returns>
        public override string GetDeleteData()
        {
            List<object> lstCheckeds = GetCheckedDatas();
            if (lstCheckeds == null || lstCheckeds.Count <= 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (var item in lstCheckeds)
            {
                Dept itemno = item as Dept;
                if (itemno != null)
                {
                    // Each checked Dept adds "StoreNo,DeptNo;", e.g. store 1 with departments 10
                    // and 11 gives "1,10;1,11;".
                    sb.Append(itemno.StoreNo + "," + itemno.DeptNo + ";");
                }
            }
            return sb.ToString();
        }
    }
}
