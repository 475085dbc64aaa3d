/*
 * Shows nutrition-information records in MyNewTreeList, whose DataSource is a
 * List<NutritionInformation>, and supplies the record-specific overrides of the shared base view.
 * Adding and editing open a ctlNewNutrifact dialog. Saving, bulk editing and deleting go through
 * MyModule.Instance, and the returned records are merged into the bound list by Id through
 * UpdateListDatas. Each successful change also stamps the current folder's modification time
 * through SaveFolder. MyModule must be registered first, because every data call goes through its
 * static Instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Text;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.NutrifactModule
{
    public class ctlNutrifactView : ctlBaseView1
    {
        #region 基礎View            

        /// <summary>
        /// 新建畫面的大小
        /// </summary>
        private Size frmNewSize = new Size(900, 700);

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.NUTRITION_INFORMATION;
        }
        
        public override object GetObjectType()
        {
            return new NutritionInformation();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// Returns a clone so edits made on the returned object do not change the row bound to the
        /// tree until they are saved.
        /// </summary>
        public override object GetUpdateObj(TreeListNode node)
        {
            NutritionInformation value = GetTagByNode(node) as NutritionInformation;
            return value.Clone() as NutritionInformation;
        }

        public override void AddObject()
        {
            ctlNewNutrifact ctlNutrifectColor = new ctlNewNutrifact();
            ctlNutrifectColor.ctlNutrifactView1 = this;  //設一個對View的引用，刷新用

            Form frm = CommonMethods.CreateForm(ctlNutrifectColor, CommonText.GetCommonText(TextType.New));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            // On OK the dialog's value is merged into the bound list. A record whose Id is not
            // already listed is appended at the end, which is why the last node is then selected.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                //更新UI       
                List<NutritionInformation> lstNutritionInformation = new List<NutritionInformation>();
                lstNutritionInformation.Add(ctlNutrifectColor.GetValue());
                UpdateListDatas(lstNutritionInformation);
                MyNewTreeList.SetSelection(MyNewTreeList.Nodes.Count - 1);
            }
            frm.Dispose();
        }

        /// <summary>
        /// 更新單筆數據
        /// </summary>
        /// <param name="one"></param>
        public override void UpdateOneObject(object one)
        {
            // The passed object is not used. Editing works on the checked nodes, and only when
            // exactly one is checked. Zero or several checked nodes do nothing.
            List<TreeListNode> _nodes = GetCheckedNodes();
            if (_nodes == null || _nodes.Count != 1) return;

            NutritionInformation newNutritionInformation = GetTagByNode(_nodes[0]) as NutritionInformation;
            UpdateScale(newNutritionInformation);
        }

        

        private void UpdateScale(NutritionInformation data)
        {
            // Read-only records (IsReadonly == 1) cannot be edited. The record is cloned so
            // cancelling the dialog leaves the bound row untouched.
            if (data == null || data.IsReadonly == 1) return;
            data = data.Clone() as NutritionInformation;
            GetDataFields();
            ctlNewNutrifact ctlNutrifectColor = new ctlNewNutrifact();
            ctlNutrifectColor.FillData(data);
            Form frm = CommonMethods.CreateForm(ctlNutrifectColor, CommonText.GetCommonText(TextType.Edit));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                data = ctlNutrifectColor.GetValue();
                //更新成功,更新UI
                List<NutritionInformation> lstNutritionInformation = new List<NutritionInformation>();
                lstNutritionInformation.Add(data);
                UpdateListDatas(lstNutritionInformation);
            }
            frm.Dispose();
        }
        /// <summary>
        /// 獲得選擇了的數據的主話
        /// </summary>
        /// <returns></returns>
        public override string GetDataNo()
        {
            // Returns the NutritionNo of the first selected node, or an empty string when nothing
            // is selected or the node holds no record.
            if (MyNewTreeList.Selection == null || MyNewTreeList.Selection.Count <= 0) return "";

            NutritionInformation nu = GetTagByNode(MyNewTreeList.Selection[0]) as NutritionInformation;
            if (nu == null) return "";

            return nu.NutritionNo.ToString();
        }

        /// <summary>
        /// 選擇數據
        /// </summary>
        /// <param name="dataNo"></param>
        public override void SetSelectedNode(string dataNo)
        {
            // An empty number clears the selection instead of searching.
            if (string.IsNullOrEmpty(dataNo))
            {
                MyNewTreeList.Selection.Clear();
                MyNewTreeList.Refresh();
                return;
            }
            // i counts top-level nodes in order, so on a match it is that node's index. The tree
            // scrolls to make it the top visible row, and it becomes the only selected node.
            int i = -1;
            NutritionInformation nu;
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                i++;
                nu = GetTagByNode(node) as NutritionInformation;
                if (nu == null) continue;

                if (nu.NutritionNo.ToString() == dataNo)
                {
                    this.MyNewTreeList.CanMultiSelect = true;
                    MyNewTreeList.TopVisibleNodeIndex = i;
                    MyNewTreeList.Selection.Clear();
                    MyNewTreeList.Selection.Add(node);
                    break;
                }
            }

        }
        #endregion
        #region 公用方法設計

        /// <summary>
        /// 取數據
        /// </summary>
        /// <returns></returns>
        public override object GetData(out string errText)
        {
            errText = "";
            // Paging bounds and search fields come from the base view. On failure the module
            // returns null and errText carries the message.
            List<NutritionInformation> lstNutritionInformation = MyModule.Instance.LoadDatasByCondition(this.BeginIndex, this.EndIndex, GetSearchFilter(), out errText);
            return lstNutritionInformation;
        }

        /// <summary>
        /// 獲得報表或者其它需要過濾的數據
        /// </summary>
        /// <returns></returns>
        public override string GetSendDatas()
        {
            List<object> lstNutritionInformation = GetCheckedDatas();
            if (lstNutritionInformation == null || lstNutritionInformation.Count <= 0) return "";

            // Each Id is followed by a comma, so two records give "a,b," with a trailing comma.
            // Non-record entries are skipped.
            StringBuilder sb = new StringBuilder();
            NutritionInformation info;
            foreach (object one in lstNutritionInformation)
            {
                info = one as NutritionInformation;
                if (info == null) continue;
                sb.Append(info.Id + ",");
            }

            return sb.ToString();
        }

        #endregion

        #region 公共調用的方法

        /// <summary>
        /// 更新及新建的操作
        /// </summary>
        /// <returns></returns>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            //判斷有沒有數據
            NutritionInformation info = obj as NutritionInformation;
            if (info == null) return null;

            DateTime dt = DateTime.Now;

            // Only a new record, with no Id, gets a creator and creation time. Both new and
            // existing records get the same timestamp as modification time.
            if (string.IsNullOrEmpty(info.Id))
            {
                info.Creator = CurrentUser.Id;
                info.CDatetime = dt;
            }
            info.MDatetime = dt;
            info.Modifier = CurrentUser.Id;

            // Zone and locations are overwritten on every save, whatever the dialog supplied.
            info.Zone = new Zone { Id = "NA" };
            info.CLocation = 0;
            info.MLocation = 0;

            //新建數據時有文件夾的選擇，以選擇的為准
            if (Folder != null) info.FolderNo = Folder.FolderNo;
            info = MyModule.Instance.InsertOrUpdate(info, out errText);
            // A null result means the save failed and errText is set. In that case neither the
            // folder nor the list is touched.
            if (info != null)
            {
                SaveFolder(dt);   //修改文件夾的時間

                List<NutritionInformation> lstNutritionInformation = new List<NutritionInformation>();
                lstNutritionInformation.Add(info);
                UpdateListDatas(lstNutritionInformation);
            }

            return info;
        }
        /// <summary>
        /// 保存文件夾
        /// </summary>
        /// <param name="dt"></param>
        public void SaveFolder(DateTime dt)
        {
            // Does nothing without a current folder. Otherwise it records who changed the folder
            // and when, and saves it through the base view.
            if (Folder != null)
            {
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }
        }

        /// <summary>
        /// 獲得Ids
        /// </summary>
        /// <param name="lstDatas"></param>
        /// <returns></returns>
        public List<string> GetData(List<object> lstDatas)
        {
            // Same mapping as GetIds, but an empty input gives an empty list rather than null.
            List<string> lstReturn = new List<string>();
            NutritionInformation info;
            foreach (object one in lstDatas)
            {
                info = one as NutritionInformation;
                if (info == null) continue;
                lstReturn.Add(info.Id);
            }
            return lstReturn;
        }

        /// <summary>
        /// 多筆編輯
        /// </summary>
        /// <param name="lstobj"></param>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            // An empty field list means nothing to change. A null one means the change applies to
            // all checked records; otherwise it applies to that single record.
            if (lstobj == null || lstobj.Count <= 0) return;
            List<NutritionInformation> lstNutritionInformation = null;
            if (one == null)
            {
                lstNutritionInformation = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstIds = new List<string>();
                NutritionInformation info = one as NutritionInformation;
                if (info == null) return;
                lstIds.Add(info.Id);
                lstNutritionInformation = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }

            // The folder time and list are only updated on success. Check marks and the count are
            // refreshed either way.
            if (String.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);   //修改文件夾的時間
                UpdateListDatas(lstNutritionInformation);
            }

            SetAllCheckStatus();
            SetCount();
        }

        #endregion
        #region 刪除數據
        /// <summary>
        /// 執行刪除操作方法
        /// </summary>
        /// <param name="lstDatas"></param>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // GetIds returns null for an empty input. That case takes the folder branch below, so
            // lstIds is only used when records were passed.
            List<string> lstIds = GetIds(lstDatas);
            // No records passed means the whole current folder is deleted, or folder 0 when none
            // is selected.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                int folderNo = 0;
                if (Folder != null) folderNo = Folder.FolderNo;
                MyModule.Instance.DeleteAll(folderNo, out errText);
            }
            else
            {
                MyModule.Instance.DeleteNutritionInformation(lstIds, out errText);
            }

            if (String.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);   //修改文件夾的時間
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    //刷新UI 
                    MyNewTreeList.BeginUpdate();
                    // After a folder-wide delete the tree is simply emptied instead of being
                    // filtered.
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                    return;
                }

                List<NutritionInformation> lstNutritionInformation = MyNewTreeList.DataSource as List<NutritionInformation>;
                // If the bound list and the top-level node count disagree, the list is left as is
                // and the tree is not rebound.
                if (lstNutritionInformation == null || lstNutritionInformation.Count != MyNewTreeList.Nodes.Count) return;
                // Walks backwards so RemoveAt does not shift entries that have not been checked
                // yet. For example, deleting ids at positions 1 and 3 of five removes 3 first,
                // then 1.
                for (int i = lstNutritionInformation.Count - 1; i >= 0; i--)
                {
                    if (lstIds.Contains(lstNutritionInformation[i].Id))
                    {
                        lstNutritionInformation.RemoveAt(i);
                    }
                }
                MyNewTreeList.BeginUpdate();
                // The scroll position is saved and restored around the rebind. Setting null first
                // makes the tree rebuild from the same list instance.
                int topIndex = MyNewTreeList.TopVisibleNodeIndex;
                MyNewTreeList.DataSource = null;
                MyNewTreeList.DataSource = lstNutritionInformation;
                MyNewTreeList.TopVisibleNodeIndex = topIndex;
                MyNewTreeList.EndUpdate();
            }
        }
        /// <summary>
        /// 獲得ID號
        /// </summary>
        /// <param name="lstDatas"></param>
        /// <returns></returns>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0) return null;
            List<string> lstIds = new List<string>();
            NutritionInformation info;
            foreach (Object one in lstDatas)
            {
                info = one as NutritionInformation;
                if (info == null) continue;
                lstIds.Add(info.Id);
            }
            return lstIds;
        }
        #endregion

        #region 操作後刷新界面

        /// <summary>
        /// 更新界面刷新
        /// </summary>
        /// <param name="lstDatas"></param>
        public void UpdateListDatas(List<NutritionInformation> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0) return;
            List<NutritionInformation> list = MyNewTreeList.DataSource as List<NutritionInformation>;
            // With nothing bound yet, the incoming list itself becomes the data source.
            if (list == null || list.Count <= 0)
            {
                list = lstDatas;
            }
            else
            {
                bool isExist;
                // Merges by Id: a match is replaced in place, otherwise the record is appended.
                // For example, bound [A,B] plus incoming [B',C] gives [A,B',C].
                for (int j = 0; j < lstDatas.Count; j++)
                {
                    isExist = false;
                    NutritionInformation info = lstDatas[j];
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (info.Id == list[i].Id)
                        {
                            isExist = true;
                            list[i] = info;
                            break;
                        }
                    }
                    if (!isExist)
                    {
                        list.Add(info);
                    }
                }
            }

            //刷新UI 
            MyNewTreeList.BeginUpdate();
            // The list may be the very instance already bound, so it is unbound first to force the
            // tree to rebuild its nodes.
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = list;
            MyNewTreeList.EndUpdate();

            SetAllCheckStatus();
        }
        #endregion

        #region 報表用的方法
        /// <summary>
        /// 獲得報表需要用的數據
        /// </summary>
        /// <returns></returns>
        public override string GetDeleteData()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0) return "";

            StringBuilder sb = new StringBuilder();
            NutritionInformation info;
            foreach (object one in lstDatas)
            {
                info = one as NutritionInformation;
                if (info == null) continue;
                // Each checked record adds "StoreNo,NutritionNo;". For example, two records give
                // "1,5;1,7;".
                sb.Append(info.StoreNo+ "," + info.NutritionNo + ";");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 刪除營養成份標簽時不需要聯動
        /// </summary>
        /// <param name="noText"></param>
        /// <returns></returns>
        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Supplies the translated label for the nutrition number and returns false.
            noText = LanguageTranslate.GetText("ui_fields_nutrition_no");
            return false;
        }

        #endregion
    }
}
