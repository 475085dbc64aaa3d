/*
 * Supplies the mark-up-specific parts of the shared list view: which entity and module it serves,
 * how rows are loaded, saved, bulk-edited and deleted, and how checked rows are turned into
 * strings. Every data call goes through MyModule.Instance, so the module must be registered first.
 * After a successful write, the view stamps the current folder with the time and user. It then
 * patches the tree list's bound List<MarkUp> in place instead of reloading the page. Success is
 * judged by the error text from the module being empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.MarkUpModule
{
    public class ctlMarkUpView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.MARK_UP;
        }

        /// <summary>
        /// 返回对象类型
        /// </summary>
        /// <returns></returns>
        public override object GetObjectType()
        {
            return new MarkUp();
        }

        public override string GetMoudleUrl()
        {
            // The module url is the module's name, "MarkUpModule".
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// 获取并克隆 行数据
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public override object GetUpdateObj(TreeListNode node)
        {
            // The edit form works on a clone, so the row's own object stays unchanged until a
            // successful save merges the stored copy back into the list.
            MarkUp bc = GetTagByNode(node) as MarkUp;
            return bc.Clone() as MarkUp;
        }

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Fills noText with the translated mark-up number label and answers false.
            noText = LanguageTranslate.GetText("ui_fields_mark_up_no");
            return false;
        }
        public override ctlBaseNewEdit GetNewCtl(List<DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
           // The form receives the field list, the object to edit, the new flag and this view, so
           // it can call back into it.
           ctlNewMarkUp ctl = new ctlNewMarkUp();
           ctl.Init(lstDataFields, obj, isNew, ctlView);
           return ctl;
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Loads the current page (BeginIndex to EndIndex) with the active search filter; on
            // failure the module returns null and sets errText.
            List<MarkUp> lstBarcode = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
            return lstBarcode;
        }
        public override string GetSendDatas()
        {
            List<object> lstAlls = GetCheckedDatas();
            if (lstAlls == null || lstAlls.Count <= 0)
                return "";

            // Ids are joined with a trailing comma, so checked rows with Id "A" and "B" give
            // "A,B,"; items that are not MarkUp are skipped.
            StringBuilder sb = new StringBuilder();
            MarkUp bc;
            foreach (object obj in lstAlls)
            {
                bc = obj as MarkUp;
                if (bc != null)
                    sb.Append(bc.Id + ",");
            }
            return sb.ToString();

        }
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            MarkUp entity = obj as MarkUp;
            if (entity == null)
                return null;

            // One timestamp serves as creation time, modification time and the folder stamp, so
            // all three match.
            DateTime dt =DateTime.Now;
            // Only new records (empty Id) get a creator and creation time; existing records keep
            // theirs.
            if (string.IsNullOrEmpty(entity.Id))
            {
                entity.Creator = CurrentUser.Id;
                entity.CDatetime = dt;
            }
            entity.MDatetime = dt;
            entity.Modifier = CurrentUser.Id;
            // Every save overwrites the zone with Id "NA" and sets both location fields to 0,
            // whatever the entity held before.
            entity.Zone = new Zone { Id = "NA" };
            entity.CLocation = 0;
            entity.MLocation = 0;

            //这里添加文件夹编号
            if (Folder != null)
            {
                // Files the record in the open folder; with no folder open, FolderNo keeps
                // whatever value it already had.
                entity.FolderNo = Folder.FolderNo;
            }
            // The entity is replaced by the module's re-read copy, or by null on failure, which
            // skips the folder stamp and grid merge.
            entity = MyModule.Instance.InsertOrUpdate(entity, out errText);
            if (entity != null)
            {
                SaveFolder(dt);
                List<MarkUp> lstPlu = new List<MarkUp>();
                lstPlu.Add(entity);
                UpdateListDatas(lstPlu);
            }
            return entity;
        }

        /// <summary>
        /// 根据传入的数据得到对应的编码，然后摆成list
        /// </summary>
        /// <param name="lstDatas"></param>
        /// <returns></returns>
        public List<string> GetData(List<object> lstDatas)
        {
            // Collects the Ids of MarkUp items and skips the rest; unlike GetIds, empty input
            // gives an empty list, not null.
            List<string> lstIDs = new List<string>();
            MarkUp temp;
            foreach (object obj in lstDatas)
            {
                temp = obj as MarkUp;
                if (temp != null)
                    lstIDs.Add(temp.Id);
            }
            return lstIDs;
        }

        /// <summary>
        /// 多编辑保存
        /// </summary>
        /// <param name="lstobj"></param>
        /// <param name="one"></param>
        /// <param name="errText"></param>
        public override void MultiEditSave(List<DataFieldDto> lstobj, Object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
                return;

            //调用多编辑接口 
            List<MarkUp> lstBarcode = null;
            // A null one means the edit applies to every checked row; otherwise only that single
            // record is updated.
            if (one == null)
            {
                lstBarcode = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstIDs = new List<string>();
                MarkUp temp = one as MarkUp;
                // A one that is not a MarkUp leaves early, skipping the check-status and count
                // refresh at the end.
                if (temp == null)
                    return;
                lstIDs.Add(temp.Id);
                lstBarcode = MyModule.Instance.MultiPluUpdate(lstobj, lstIDs, out errText);
            }
            //如果更新成功，则更新界面
            if (String.IsNullOrEmpty(errText))
            {
                // Only a successful update stamps the folder and merges the returned records into
                // the grid.
                SaveFolder(DateTime.Now);
                UpdateListDatas(lstBarcode);
            }

            // Runs whether the update succeeded or not, re-syncing the check marks and the
            // displayed count.
            SetAllCheckStatus();
            SetCount();
        }


        /// <summary>
        /// 删除商品选项数据
        /// 根据选中的编码，然后在子类里面实现删除
        /// </summary>
        /// <param name="lstDatas"></param>
        /// <param name="errText"></param>
        public override void DeleteDispose(List<Object> lstDatas, out string errText)
        {
            errText = "";

            // GetIds returns null for empty input, but that null never reaches DeleteMarkUp,
            // because empty input takes the delete-all branch.
            List<string> lstIDs = GetIds(lstDatas);
            ///判断是否是全部删除
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                // An empty selection means delete the whole folder; with no folder open, folder
                // number 0 is passed.
                int fNo = 0;
                if (Folder != null)
                    fNo = Folder.FolderNo;
                MyModule.Instance.DeleteAll(fNo, out errText);
            }
            else
                MyModule.Instance.DeleteMarkUp(lstIDs, out errText);

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    // After a delete-all the grid is unbound instead of reloaded.
                    this.MyNewTreeList.BeginUpdate();
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.EndUpdate();
                }
                else
                {
                    List<MarkUp> lstDataDesttepMaster = this.MyNewTreeList.DataSource as List<MarkUp>;
                    // The bound list is patched only when it is a List<MarkUp> whose count matches
                    // the node count; otherwise the grid is left as it is, although the folder has
                    // already been stamped.
                    if (lstDataDesttepMaster == null || lstDataDesttepMaster.Count != this.MyNewTreeList.Nodes.Count)
                        return;
                    // Walking backward keeps RemoveAt from shifting unvisited entries: removing
                    // index 3 of 5 leaves indexes 0 to 2 where they were.
                    for (int i = lstDataDesttepMaster.Count - 1; i >= 0; i--)
                    {
                        if (lstIDs.Contains(lstDataDesttepMaster[i].Id))
                            lstDataDesttepMaster.RemoveAt(i);
                    }
                    this.MyNewTreeList.BeginUpdate();
                    // The top visible index is saved before rebinding and restored afterward, so
                    // the scroll position survives the delete.
                    int topvisible = this.MyNewTreeList.TopVisibleNodeIndex;
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.DataSource = lstDataDesttepMaster;
                    this.MyNewTreeList.TopVisibleNodeIndex = topvisible;
                    this.MyNewTreeList.EndUpdate();
                }
            }
        }

        private List<string> GetIds(List<Object> lstDatas)
        {
            // Null or empty input gives null, not an empty list; non-MarkUp items are skipped.
            if (lstDatas == null || lstDatas.Count <= 0)
                return null;
            List<string> lstIds = new List<string>();
            MarkUp barcode;
            foreach (Object obj in lstDatas)
            {
                barcode = obj as MarkUp;
                if (barcode != null)
                {
                    lstIds.Add(barcode.Id);
                }
            }
            return lstIds;
        }


        /// <summary>
        /// 更新列表内容
        /// </summary>
        /// <param name="lstBarcode"></param>
        public void UpdateListDatas(List<MarkUp> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
                return;

            List<MarkUp> lstDataDesttepMaster = this.MyNewTreeList.DataSource as List<MarkUp>;
            if (lstDataDesttepMaster == null || lstDataDesttepMaster.Count <= 0)
            {
                // With nothing bound, the incoming list itself becomes the data source.
                lstDataDesttepMaster = lstBarcode;
            }
            else
            {
                bool isfind = false;
                foreach (MarkUp tempBarcode in lstBarcode)
                {
                    isfind = false;
                    // Each incoming record is matched by Id: a match replaces that entry and
                    // anything unmatched is appended, so bound [A,B] plus incoming [B',C] gives
                    // [A,B',C].
                    for (int i = 0; i < lstDataDesttepMaster.Count; i++)
                    {
                        if (tempBarcode.Id == lstDataDesttepMaster[i].Id)
                        {
                            isfind = true;
                            lstDataDesttepMaster[i] = tempBarcode;  //修改则是值传递
                            break;
                        }
                    }
                    if (!isfind)
                    {
                        lstDataDesttepMaster.Add(tempBarcode);  //增加则是引用传递
                    }
                }

            }
            this.MyNewTreeList.BeginUpdate();
            // Clearing the source before reassigning makes the tree list rebind even when the list
            // is the same object it already held.
            this.MyNewTreeList.DataSource = null;
            this.MyNewTreeList.DataSource = lstDataDesttepMaster;
            this.MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }

        public void SaveFolder(DateTime dt)
        {
            // Does nothing when no folder is open; otherwise it stamps the folder's modification
            // time and user and saves it through UpdateFolde.
            if (Folder != null)
            {
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }
        }
        public override string GetDeleteData()
        {
            List<object> lstAlls = GetCheckedDatas();
            if (lstAlls == null || lstAlls.Count <= 0)
                return "";

            // Each checked row contributes "StoreNo,MarkUpNo;", so store 1 with mark-up 20 gives
            // "1,20;".
            StringBuilder sb = new StringBuilder();
            MarkUp bc;
            foreach (object obj in lstAlls)
            {
                bc = obj as MarkUp;
                if (bc != null)
                    sb.Append(bc.StoreNo + "," + bc.MarkUpNo + ";");
            }
            return sb.ToString();

        }
    }
}
