/*
 * Discount list screen built on the shared view base. It fills the base class's hooks with
 * discount-specific types, edit controls and data calls, and sends every load, save, multi-edit
 * and delete through MyModule.Instance. After each successful write it stamps the current folder
 * with the time and user. It then patches the grid's bound List<Discount> in place instead of
 * reloading, merging saved records by Id or removing deleted ones. The checked rows can also be
 * turned into delimited strings of Ids, or of store and discount numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Domain.Business;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Domain;

namespace Landavio.Store.Desktop.DiscountModule
{
    public class ctlDiscountView : ctlBaseView1
    {
        # region view override function

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.Discount;
        }

        public override object GetObjectType()
        {
            return new Discount();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            // Returns whatever Clone gives for the node's Discount tag, so the edit control works
            // on that object and not on the tag held by the grid.
            Discount tagInfo = GetTagByNode(node) as Discount;
            return tagInfo.Clone() as Discount;
        }

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Only supplies the label text for the discount number and answers false.
            noText = LanguageTranslate.GetText("ui_fields_discount_no");
            return false;
        }

        public override ctlBaseNewEdit GetNewCtl(List<DataFields> lstDataFields, object obj, bool isNew,ctlBaseView1 ctlView)
        {
            ctlNewDiscount ctlNew = new ctlNewDiscount();
            ctlNew.Init(lstDataFields, obj,isNew,ctlView);
            return ctlNew;
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Page bounds come from the base's BeginIndex and EndIndex, and the filter from its
            // search fields. A failed load gives null with errText set.
            List<Discount> data = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex,GetSearchFilter(), out errText);
            return data;
        }

        /// <summary>
        /// Each checked Discount adds its Id followed by a comma, so Ids a and b give "a,b," with a
        /// trailing comma. Items that are not a Discount are skipped, and no checked rows give an
        /// empty string.
        /// </summary>
        public override string GetSendDatas()
        {

            List<object> lstObjs = GetCheckedDatas();
            if (lstObjs == null || lstObjs.Count <= 0) return "";
            StringBuilder sb = new StringBuilder();
            foreach (object obj in lstObjs)
            {
                Discount disc = obj as Discount;
                if (disc != null)
                {
                    sb.Append(disc.Id + ",");
                }
            }
            return sb.ToString();

        }
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            Discount mag = obj as Discount;
            if (mag == null) return null;

            // One timestamp serves as the creation time of a new record, its modification time and
            // the folder stamp, so all three match.
            DateTime dt = DateTime.Now;            
            // Creator and creation time are set only for records without an Id, so an update keeps
            // its original creator.
            if (string.IsNullOrEmpty(mag.Id))
            {
                mag.Creator = CurrentUser.Id;
                mag.CDatetime = dt;
            }
            mag.MDatetime = dt; ;
            mag.Modifier = CurrentUser.Id;
            mag.Zone = new Zone { Id = "NA" };
            mag.CLocation = 0;
            mag.MLocation = 0;
            // Without a selected folder the record keeps whatever FolderNo it already had.
            if (Folder != null)
            {
                mag.FolderNo = Folder.FolderNo;
            }
            mag = MyModule.Instance.InsertOrUpdate(mag, out errText);
            // Null means the module reported an error in errText; the folder and grid are touched
            // only when the save returned a record.
            if (mag != null)
            {
                SaveFolder(dt);
                List<Discount> lstInfo = new List<Discount>();
                lstInfo.Add(mag);
                UpdateListDatas(lstInfo);
            }
            
            return mag;
        }
        /// <summary>
        /// Extracts Ids the same way as GetIds, except that an empty input gives an empty list
        /// instead of null.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstIds = new List<string>();
            foreach (object obj in lstDatas)
            {
                Discount mag = obj as Discount;
                if (mag != null)
                {
                    lstIds.Add(mag.Id);
                }
            }
            return lstIds;

        }

        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = ""; 
            if (lstobj == null || lstobj.Count <= 0) return;
            List<Discount> lstInfo = null;
            // With no single record given, the change goes to every checked row; otherwise it goes
            // only to that record's Id.
            if (one == null)
            {
                lstInfo = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstIds = new List<string>();
                Discount mag = one as Discount;
                if (mag == null) return;
                lstIds.Add(mag.Id);
                lstInfo = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }
           
            // The grid is patched only when no error text came back, but check marks and the count
            // are reset either way.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lstInfo);
            }   
            SetAllCheckStatus();
            SetCount();
        }

        /// <summary>
        /// An empty or null list means delete the whole current folder, using folder number 0 when
        /// none is selected, and then unbind the grid. Otherwise only the given records are deleted
        /// by Id and removed from the bound list.
        /// </summary>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            List<string> lstIDs = GetIds(lstDatas);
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
                MyModule.Instance.DeleteDiscount(lstIDs, out errText);
            }

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                #region remove nodes

                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                }
                else
                {

                    // If the bound list is not a List<Discount> or its size differs from the node
                    // count, the grid is left as it is.
                    List<Discount> lstInfo = MyNewTreeList.DataSource as List<Discount>;
                    if (lstInfo == null || lstInfo.Count != MyNewTreeList.Nodes.Count)
                    {
                        return;
                    }
                    // Walking backwards keeps RemoveAt from skipping entries: deleting B from [A,
                    // B, C] checks C at 2, removes B at 1, then checks A at 0.
                    for (int i = lstInfo.Count - 1; i >= 0; i--)
                    {
                        if (lstIDs.Contains(lstInfo[i].Id))
                        {
                            lstInfo.RemoveAt(i);
                        }
                    }

                    MyNewTreeList.BeginUpdate();
                    // Rebinding resets the scroll position, so the first visible row is saved
                    // before it and restored after.
                    int topIndex = MyNewTreeList.TopVisibleNodeIndex;
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = lstInfo;
                    MyNewTreeList.TopVisibleNodeIndex = topIndex;
                    MyNewTreeList.EndUpdate();
                }
                #endregion
            }
        }
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0) return null;
            List<string> lstIDs = new List<string>();
            foreach (object obj in lstDatas)
            {
                Discount tagInfo = obj as Discount;
                if (tagInfo != null)
                {
                    lstIDs.Add(tagInfo.Id);
                }
            }
            return lstIDs;

        }
        #endregion

        /// <summary>
        /// Merges saved records into the bound list by Id: a match replaces the row in place and
        /// anything new is appended. Binding [A, B] and saving A' and C gives [A', B, C]. An empty
        /// grid simply takes the incoming list.
        /// </summary>
        public void UpdateListDatas(List<Discount> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0) return;
            List<Discount> lstInfo = MyNewTreeList.DataSource as List<Discount>;
            if (lstInfo == null || lstInfo.Count <= 0)
            {
                lstInfo = lstBarcode;
            }
            else
            {
                bool bo = false;
                foreach (Discount inBar in lstBarcode)
                {
                    bo = false;
                    for (int i = 0; i < lstInfo.Count; i++)
                    {
                        if (inBar.Id == lstInfo[i].Id)
                        {
                            bo = true;
                            lstInfo[i] = inBar;
                            break;
                        }
                    }
                    if (!bo)
                    {
                        lstInfo.Add(inBar);
                    }
                }
            }
            MyNewTreeList.BeginUpdate();
            // Clearing the source first makes the grid rebind even though the same list instance
            // is assigned again.
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstInfo;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }

        /// <summary>
        /// Stamps the selected folder with the given time and the current user, then saves it;
        /// nothing happens without a folder.
        /// </summary>
        public void SaveFolder(DateTime dt)
        {
            if (Folder != null)
            {
                Folder.MDatetime =dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }


        }

        /// <summary>
        /// Each checked Discount adds its StoreNo and DiscountNo as "store,number;", so store 1
        /// with discounts 5 and 6 gives "1,5;1,6;".
        /// </summary>
        public override string GetDeleteData()
        {

            
            List<object> lstObjs = GetCheckedDatas();
            if (lstObjs == null || lstObjs.Count <= 0) return "";
            StringBuilder sb = new StringBuilder();
            foreach (object obj in lstObjs)
            {
                Discount disc = obj as Discount;
                if (disc != null)
                {
                    sb.Append( disc.StoreNo+","+disc.DiscountNo+";");
                }
            }
            return sb.ToString();
        }

        
    }
}
