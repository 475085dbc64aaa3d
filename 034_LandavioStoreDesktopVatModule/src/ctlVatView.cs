/*
 * Runs the tax-rule list screen on top of ctlBaseView1, which drives paging, checking and editing
 * and calls these overrides to load, save, delete and locate TaxRule rows in MyNewTreeList. Every
 * data operation goes through MyModule.Instance, so the module must be registered first. After a
 * save or delete succeeds, the view patches the tree list's List<TaxRule> data source in place
 * instead of reloading the page. Rows are matched by Id for storage and by TaxNo when selecting or
 * describing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Foundation.Facade;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Service;
using Landavio.Store.Common;


namespace Landavio.Store.Desktop.VatModule
{
    public class ctlVatView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.TaxRule;
        }
        public override object GetObjectType()
        {
            return new TaxRule();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

       public override object GetUpdateObj(TreeListNode node)
        {
            var obj = GetTagByNode(node) as TaxRule;
            // Returns a clone so that edits in the editor do not change the displayed row until it
            // is saved.
            return (obj.Clone() as TaxRule);
        }
        public override string GetDataNo()
        {
            // Uses the TaxNo of the first selected node, or an empty string when nothing is
            // selected or the tag is not a TaxRule.
            if (MyNewTreeList.Selection == null || MyNewTreeList.Selection.Count <= 0)
            {
                return "";
            }
            var obj = GetTagByNode(MyNewTreeList.Selection[0]) as TaxRule;
            if (obj == null)
            {
                return "";
            }
            return obj.TaxNo.ToString();
        }
        public override void SetSelectedNode(string dataNo)
        {
            // An empty dataNo clears the selection. Otherwise only top-level nodes are scanned,
            // and if nothing matches, the selection is left as it was.
            if (string.IsNullOrEmpty(dataNo))
            {
                MyNewTreeList.Selection.Clear();
                MyNewTreeList.Refresh();
                return;
            }
            int index = -1;
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                // index counts every node, skipped ones included, so it equals the node's position
                // when used as TopVisibleNodeIndex to scroll the match to the top.
                index++;
                var obj = GetTagByNode(node) as TaxRule ;
                if (obj == null)
                {
                    continue;
                }
                if (obj.TaxNo.ToString() == dataNo)
                {
                    MyNewTreeList.CanMultiSelect = true;
                    MyNewTreeList.TopVisibleNodeIndex = index;
                    MyNewTreeList.Selection.Clear();
                    MyNewTreeList.Selection.Add(node);
                    return;
                }
            }
        }

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Sets the label to the translated tax-number text and always returns false.
            noText = LanguageTranslate.GetText("ui_fields_vat_tax_no");
            return false;
        }
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // errText is overwritten by the module call, and the page comes from the base view's
            // BeginIndex and EndIndex.
            return MyModule.Instance.LoadDatasByCondition( BeginIndex, EndIndex, GetSearchFilter(), out errText);
        }

        public override string GetSendDatas()
        {
            var lst = GetCheckedDatas();
            if (lst == null || lst.Count <= 0)
            {
                return "";
            }

            // Each checked rule's Id is followed by a comma, trailing one included: two rules "a"
            // and "b" give "a,b,".
            StringBuilder sbDatas = new StringBuilder();
            foreach (var item in lst)
            {
                var vatObj = item as TaxRule;
                if (vatObj == null)
                {
                    continue;
                }
                sbDatas.Append(vatObj.Id + ",");
            }

            return sbDatas.ToString();
        }

        #region 操作模块数据
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            var vat = obj as TaxRule;
            if (vat == null)
            {
                return null;
            }

            // One timestamp is used for both created and modified times, so a new rule gets equal
            // values. Creator and CDatetime are set only when Id is empty.
            var time = DateTime.Now;
            if (string.IsNullOrEmpty(vat.Id))
            {
                vat.Creator = CurrentUser.Id;
                vat.CDatetime = time;
            }
            vat.MDatetime = time;
            vat.Modifier = CurrentUser.Id;
            // Zone "NA" and locations 0 are written on every save. FolderNo changes only when a
            // folder is selected.
            vat.Zone = new Zone() { Id = "NA" };
            vat.CLocation = 0;
            vat.MLocation = 0;
            if (Folder != null)
            {
                vat.FolderNo = Folder.FolderNo;
            }
            vat = MyModule.Instance.InsertOrUpdate(vat, out errText);
            // On failure the module returns null, which is handed back to the caller and the list
            // is left untouched.
            if (string.IsNullOrEmpty(errText))
            {
                var lstVatRules = new List<TaxRule>();
                lstVatRules.Add(vat);
                UpdateListDatas(lstVatRules);
            }
            return vat;
        }

        public List<string> GetIds(List<object> lstDatas)
        {
            // Gives null rather than an empty list for null or empty input; items that are not
            // TaxRule are skipped.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            var lstIds = new List<string>();
            foreach (var item in lstDatas)
            {
                var obj = item as TaxRule;
                if (obj == null)
                {
                    continue;
                }
                lstIds.Add(obj.Id);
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

            List<TaxRule> lstDatas;
            // A null one applies the fields to every checked row; otherwise only to that single
            // rule, and a non-TaxRule one returns without saving.
            if (one == null)
            {
                lstDatas = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstIds = new List<string>();
                var obj = one as TaxRule;
                if (obj == null)
                {
                    return;
                }
                lstIds.Add(obj.Id);

                lstDatas = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }

            if (string.IsNullOrEmpty(errText))
            {
                UpdateListDatas(lstDatas);
            }
            // Check states and the count are refreshed even when the save failed.
            SetAllCheckStatus();
            SetCount();
        }

        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // Ids are collected before branching; an empty selection means deleting the whole
            // folder instead.
            var ids = GetIds(lstDatas);

            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int folderNo = 0;
                if (Folder != null)
                {
                    folderNo = Folder.FolderNo;
                }
                // folderNo stays 0 when no folder is selected.
                MyModule.Instance.DeleteAll(folderNo,out errText);
            }
            else
            {
                MyModule.Instance.DeleteVat(ids, out errText);
            }
            

            if (string.IsNullOrEmpty(errText))
            {
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    // After a folder-wide delete, the tree list is simply emptied.
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                    return;
                }

                var lst = MyNewTreeList.DataSource as List<TaxRule>;
                // Local removal is done only when the source is a List<TaxRule> whose count
                // matches the top-level node count; otherwise the display is left as it is.
                if (lst == null || lst.Count != MyNewTreeList.Nodes.Count)
                {
                    return;
                }

                //倒着循环删除
                for (int i = (lst.Count - 1); i >= 0; i--)
                {
                    // Walking from the end means RemoveAt(i) shifts only entries already checked.
                    if (ids.Contains(lst[i].Id))
                    {
                        lst.RemoveAt(i);
                        continue;
                    }
                }

                MyNewTreeList.BeginUpdate();
                // The scroll position is saved and restored around the rebind. DataSource is set
                // to null first so that assigning the same list object again takes effect as a
                // change.
                var topIndex = MyNewTreeList.TopVisibleNodeIndex;
                MyNewTreeList.DataSource = null;
                MyNewTreeList.DataSource = lst;
                MyNewTreeList.TopVisibleNodeIndex = topIndex;
                MyNewTreeList.EndUpdate();
            }
        }
        #endregion

        #region 公有方法

        /// <summary>
        /// 更新列表中的数据
        /// </summary>
        /// <param name="lstDatas"></param>
        public void UpdateListDatas(List<TaxRule> lstDatas)
        {
            // Merges by Id: a matching row is replaced in place and a new one is appended. For a
            // source [A,B] and input [B',C], the result is [A,B',C]. An empty source simply
            // becomes the input list itself.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return;
            }

            var lst = MyNewTreeList.DataSource as List<TaxRule>;
            if (lst == null || lst.Count <= 0)
            {
                lst = lstDatas;
            }
            else
            {
                foreach (var data in lstDatas)
                {
                    bool dataHaveExists = false;
                    //如果存在，则覆盖；不存在则插入
                    for (int i = 0; i < lst.Count; i++)
                    {
                        if (data.Id == lst[i].Id)
                        {
                            dataHaveExists = true;
                            lst[i] = data;
                            break;
                        }
                    }

                    if (!dataHaveExists)
                    {
                        lst.Add(data);
                    }
                }
            }

            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lst;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }
        public override string GetDeleteData()
        {
            var lst = GetCheckedDatas();
            if (lst == null || lst.Count <= 0)
            {
                return "";
            }
            var sbDatas = new StringBuilder();
            foreach (var one in lst)
            {
                var obj = one as TaxRule;
                if (obj == null)
                {
                    continue;
                }
                // Each checked rule becomes "StoreNo,TaxNo;", so two rules give for example
                // "1,5;1,6;".
                sbDatas.Append(obj.StoreNo + "," + obj.TaxNo + ";");
            }

            return sbDatas.ToString();
        }
        #endregion
    }
}
