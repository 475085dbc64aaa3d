/*
 * Provides the payment-method list view on top of ctlBaseView1. It fills in the Payment-specific
 * hooks the base class calls to load, save, multi-edit and delete rows. Each hook stamps audit
 * fields or collects Ids, then hands the work to MyModule.Instance. When the returned error text
 * is empty, the hook updates the current folder's modification stamp through SaveFolder. It then
 * patches the tree list's bound List<Payment> in place rather than reloading it: UpdateListDatas
 * merges saved rows in by Id, and DeleteDispose removes deleted Ids. The module must be registered
 * first, since every call goes through MyModule.Instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;

using Landavio.Store.Common;
using Landavio.Store.Foundation.Facade;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Util;

using Spring.Data.Common;
using Spring.Dao;

namespace Landavio.Store.Desktop.PaymentModule
{
    /// <summary>
    /// 支付方式视图类
    /// </summary>
    public class ctlPaymentView : ctlBaseView1
    {
        /// <summary>
        /// 类型
        /// </summary>
        /// <returns></returns>
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.PAYMENT;
        }

        /// <summary>
        /// 类型
        /// </summary>
        /// <returns></returns>
        public override object GetObjectType()
        {
            return new Payment();
        }

        /// <summary>
        /// 菜单选择用
        /// </summary>
        /// <returns></returns>
        public override string GetMoudleUrl()
        {
            // The module's name doubles as the key the base view uses for menu selection.
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// 需要对原始数据处理
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public override object GetUpdateObj(TreeListNode node)
        {
            var dataBK = GetTagByNode(node) as Payment;

            return dataBK.Clone() as Payment;
        }

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            // Supplies the translated payment-number label through noText and returns false.
            noText = LanguageTranslate.GetText("ui_fields_payment_no");
            return false;
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // The page window comes from the base view's BeginIndex and EndIndex, and the field
            // filter from the current search. On failure the result is null and errText is set.
            var lstPyaments = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);

            return lstPyaments;
        }

        public override string GetSendDatas()
        {
            var objs = GetCheckedDatas();
            if (objs == null || objs.Count <= 0)
            {
                return "";
            }

            // Builds a comma-terminated list of Ids and skips items that are not Payment objects;
            // for example, Ids 5 and 8 give "5,8,".
            StringBuilder builder = new StringBuilder();
            foreach (var data in objs)
            {
                var pyament = data as Payment;
                if (pyament == null)
                { continue; }
                builder.Append(pyament.Id + ",");
            }

            return builder.ToString();
        }

        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";

            Payment data = obj as Payment;
            if (data == null)
            {
                return null; 
            }

            DateTime nowDate = DateTime.Now;
            // Creator and creation time are set only for new records, which have an empty Id.
            // Modifier and modification time are set on every save, using the same nowDate.
            if (string.IsNullOrEmpty(data.Id))
            {
                data.Creator = CurrentUser.Id;
                data.CDatetime = nowDate;
            }

            data.MDatetime = nowDate;
            data.Modifier = CurrentUser.Id;
            // Every saved payment gets the fixed zone "NA" and locations of 0, whatever the editor
            // held.
            data.Zone = new Zone() { Id = "NA" };
            data.CLocation = 0;
            data.MLocation = 0;

            // Without a selected folder, FolderNo keeps whatever value the record already had.
            if (Folder != null)
            {
                data.FolderNo = Folder.FolderNo;
            }

            // 根据文档内容，修正取值为-1的情况．
            if ((data.AmountInputType == -1) && (data.AmountInputType != null))
            {
                // Only an exact -1 becomes null; for example, 0 or 2 are saved unchanged.
                data.AmountInputType = null;
            }
            // 根据文档内容，修正取值为-1的情况．
            if ((data.DefaultAmount == -1) && (data.DefaultAmount != null))
            {
                data.DefaultAmount = null;
            }

            // On failure, data becomes null, so neither the folder stamp nor the bound list is
            // touched, and null goes back to the base view.
            data = MyModule.Instance.InsertOrUpdate(data, out errText);
            if (data != null)
            {
                SaveFolder(nowDate);

                List<Payment> lstPyaments = new List<Payment>();
                lstPyaments.Add(data);
                UpdateListDatas(lstPyaments);
            }
            return data;
        }

        /// <summary>
        /// Does the same as GetIds, except that an empty input gives an empty list instead of null.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> ids = new List<string>();
            foreach (var data in lstDatas)
            {
                var payment = data as Payment;
                if (payment == null)
                {
                    continue;
                }

                ids.Add(payment.Id);
            }
            return ids;
        }

        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            { return; }

            List<Payment> retList = null;
            // 判断是否是传单个对象过来的，true：是。单个修改，false：多勾选修改
            if (one == null)
            {
                // With no single object, the update applies to every checked row. When nothing is
                // checked, GetIds yields null and that null is what the service receives.
                retList = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> lstIds = new List<string>();

                var data = one as Payment;
                if (data == null)
                { return; }

                lstIds.Add(data.Id);

                // Only the fields named in lstobj have their -1 value reset on data; the single Id
                // collected above is what gets updated.
                foreach (var obj in lstobj)
                {
                    if (obj.FieldName == "AmountInputType")
                    {
                        // 根据文档内容，修正取值为-1的情况．
                        if ((data.AmountInputType == -1) && (data.AmountInputType != null))
                        {
                            data.AmountInputType = null;
                        }
                    }

                    if (obj.FieldName == "DefaultAmount")
                    {
                        // 根据文档内容，修正取值为-1的情况．
                        if ((data.DefaultAmount == -1) && (data.DefaultAmount != null))
                        {
                            data.DefaultAmount = null;
                        }
                    }
                }
                retList = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }

            // The list and folder stamp are refreshed only on success, but the check marks and the
            // row count are reset in either case.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(retList);
            }

            SetAllCheckStatus();
            SetCount();
        }

        public override void DeleteDispose(List<object> lstDatas, out string errText)
        { 
            errText = "";

            // GetIds returns null for an empty or null input. That case takes the delete-all
            // branch below, which never reads lst.
            var lst = GetIds(lstDatas);

            if (lstDatas == null || lstDatas.Count <= 0)
            {
                // Uses folder 0 when no folder is selected.
                int folderNo = 0;
                if (Folder != null)
                {
                    folderNo = Folder.FolderNo;
                }
                MyModule.Instance.DeleteAll(folderNo, out errText);
            }
            else
            {
                MyModule.Instance.DeletePayment(lst, out errText);
            }


            if (!string.IsNullOrEmpty(errText))
            { return; }

            SaveFolder(DateTime.Now);

            if (lstDatas == null || lstDatas.Count <= 0)
            {
                // After a delete-all the tree list is left with no data source at all, rather than
                // an empty list.
                MyNewTreeList.BeginUpdate();
                MyNewTreeList.DataSource = null;
                MyNewTreeList.EndUpdate();
                return;
            }
            var lstNew = MyNewTreeList.DataSource as List<Payment>;

            // Skips the local pruning when the bound source is not a List<Payment> or its length
            // differs from the number of nodes.
            if (lstNew == null || lstNew.Count != MyNewTreeList.Nodes.Count)
            {
                return;
            }

            // Walks backward so each RemoveAt shifts only entries already checked. For example,
            // removing index 3 of 5 leaves indexes 0 to 2 still to visit, unchanged.
            for (int i = lstNew.Count - 1; i >= 0; i--)
			{
			    if (lst.Contains(lstNew[i].Id))
	            {
	                lstNew.RemoveAt(i);
	            }
			}
            
            MyNewTreeList.BeginUpdate();
            // Saves the top visible row and restores it after rebinding, so the scroll position
            // stays put.
            int viewIndex = MyNewTreeList.TopVisibleNodeIndex;
            // Clearing DataSource before assigning the same list object makes the tree list
            // rebuild its nodes from the changed contents.
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstNew;
            MyNewTreeList.TopVisibleNodeIndex = viewIndex;
            MyNewTreeList.EndUpdate();
        }

        /// <summary>
        /// Returns null rather than an empty list for null or empty input; DeleteDispose uses that
        /// to choose delete-all.
        /// </summary>
        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }

            List<string> lst = new List<string>();
            foreach (var obj in lstDatas)
            {
                var notice = obj as Payment;
                if (notice == null)
                {
                    continue;
                }

                lst.Add(notice.Id);
            }
            return lst;
        }

        #region 更新视图数据相关方法


        /// <summary>
        /// 维护树视图数据用
        /// </summary>
        /// <param name="lstBarcode"></param>
        public void UpdateListDatas(List<Payment> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }

            var lstEadNew = MyNewTreeList.DataSource as List<Payment>;

            if (lstEadNew == null || lstEadNew.Count <= 0)
            {
                // When nothing is bound, the saved list itself becomes the bound list.
                lstEadNew = lstBarcode;
            }
            else
            {
                foreach (var dataNew in lstBarcode)
                {
                    bool isHas = false;
                    // Does a linear search by Id, replacing a match or appending a new row. For
                    // example, bound [A,B] merged with saved [B',C] gives [A,B',C].
                    for (int i = 0; i < lstEadNew.Count; i++)
                    {
                        if (dataNew.Id == lstEadNew[i].Id)
                        {
                            isHas = true;
                            lstEadNew[i] = dataNew;
                            break;
                        }
                    }

                    if (!isHas)
                    {
                        lstEadNew.Add(dataNew);
                    }
                }
            }

            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstEadNew;
            MyNewTreeList.EndUpdate();

            // Rebinding resets the rows, so the check-all state is recomputed from them.
            SetAllCheckStatus();
        }

        #endregion

        /// <summary>
        /// Does nothing without a selected folder. Otherwise it stamps the folder's modification
        /// time and user and saves it through UpdateFolde.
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

        /// <summary>
        /// 删除数据专用
        /// </summary>
        /// <returns></returns>
        public override string GetDeleteData()
        {
            var objs = GetCheckedDatas();
            if (objs == null || objs.Count <= 0)
            {
                return "";
            }

            StringBuilder builder = new StringBuilder();
            foreach (var data in objs)
            {
                var pyament = data as Payment;
                if (pyament == null)
                { continue; }
                // Each checked payment adds "StoreNo,PaymentNo;"; for example, two rows in store 1
                // give "1,10;1,11;".
                builder.Append(pyament.StoreNo + "," + pyament.PaymentNo + ";");
            }

            return builder.ToString();
        }
    }
}
