namespace Landavio.Store.Desktop.CustomerModule
{
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Desktop.CommonControl;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using Landavio.Store.Domain.Filter;
    using Landavio.Store.Service;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    public class ctlCustomerView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.CUSTOMER;
        }

        public override object GetObjectType()
        {
            return new Customer();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            Customer obj = GetTagByNode(node) as Customer;
            return obj.Clone() as Customer;
        }

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            noText = LanguageTranslate.GetText("ui_fields_customer_no");
            return false;
        }
        
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            List<Customer> lstWeigh = MyModule.Instance.LoadDatasByCondition(this.BeginIndex, this.EndIndex,
                                                                            this.GetSearchFilter(), out errText);

            return lstWeigh;
        }

        public override string GetSendDatas()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            { return ""; }
            StringBuilder sb = new StringBuilder();
            foreach (var obj in lstDatas)
            {
                Customer item = obj as Customer;
                if (item != null)
                {
                    sb.Append(item.Id + ",");
                }
            }

            return sb.ToString();
        }



        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            Customer data = obj as Customer;
            if (data == null ) return null;

            DateTime now = DateTime.Now;
    
            if (string.IsNullOrEmpty(data.Id))
            {
                data.Creator = CurrentUser.Id;
                data.CDatetime = now;
            }
            data.MDatetime = now;
            data.Modifier = CurrentUser.Id;

            data.Zone = new Zone() { Id = "NA" };
            data.CLocation = 0;
            data.MLocation = 0;
            if (Folder != null)
            {
                data.FolderNo = Folder.FolderNo;
            }
            data = MyModule.Instance.InsertOrUpdate(data, out errText);
         
            if (data != null)
            {
                SaveFolder(now);
                List<Customer> lstBarcode = new List<Customer>();
                lstBarcode.Add(data);
                UpdateListDatas(lstBarcode);
            }
      
            return data;
   
        }


        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0) return;
            List<Customer> lst = null;
            if (one == null)
            {
                List<string> lstIds = GetIds(GetCheckedDatas());
                lst = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }
            else
            {
                List<string> lstIds = new List<string>();
                Customer o = one as Customer;
                if (o == null) return;

                lstIds.Add(o.Id);
                lst = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            }
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lst);       
            }
            SetAllCheckStatus();
            SetCount();
        }

        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstIds = new List<string>();
            foreach (var obj in lstDatas)
            {
                Customer item = obj as Customer;
                if (item != null)
                {
                    lstIds.Add(item.Id);
                }
            }
            return lstIds;
        }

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
                MyModule.Instance.DeleteCustomer(lstIds, out errText);
            }

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    this.MyNewTreeList.BeginUpdate();
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.EndUpdate();
                }
                else
                {
                    List<Customer> source = this.MyNewTreeList.DataSource as List<Customer>;
                    if (source == null || source.Count != MyNewTreeList.Nodes.Count) return;
                    for (int i = source.Count - 1; i >= 0; i--)
                    {
                        if (lstIds.Contains(source[i].Id))
                        {
                            source.RemoveAt(i);
                        }
                    }
                    MyNewTreeList.BeginUpdate();
                    int index = MyNewTreeList.TopVisibleNodeIndex;
                    this.MyNewTreeList.DataSource = null;
                    this.MyNewTreeList.DataSource = source;
                    MyNewTreeList.TopVisibleNodeIndex = index;
                    this.MyNewTreeList.EndUpdate();
                }
            }
        }

        private List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            { return null; }
            List<string> lstIds = new List<string>();
            foreach (var obj in lstDatas)
            {
                Customer item = obj as Customer;
                if (item != null)
                {
                    lstIds.Add(item.Id);
                }
            }
            return lstIds;
        }

        public void UpdateListDatas(List<Customer> lstBarcode)
        {
            if (lstBarcode == null || lstBarcode.Count <= 0) return;
            List<Customer> source = this.MyNewTreeList.DataSource as List<Customer>;
            if (source == null || source.Count <= 0)
            {
                source = lstBarcode;
            }
            else
            {
                bool isInsert;
                foreach (var item in lstBarcode)
                {
                    isInsert = false;
                    for (int i = 0; i < source.Count; i++)
                    {
                        if (item.Id == source[i].Id)
                        {
                            isInsert = true;
                            source[i] = item;
                            break;
                        }
                    }
                    if (!isInsert)
                    {
                        source.Add(item);    
                    }
                }               
            }
            
            MyNewTreeList.BeginUpdate();
            this.MyNewTreeList.DataSource = null;
            this.MyNewTreeList.DataSource = source;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }

        public void SaveFolder(DateTime dt)
        {
            if (this.Folder != null)
            {
                this.Folder.MDatetime = dt;
                this.Folder.Modifier = CurrentUser.Id;
                UpdateFolde(this.Folder);
            }
        }

        public override string GetDeleteData()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            { return ""; }
            StringBuilder sb = new StringBuilder();
            foreach (var obj in lstDatas)
            {
                Customer item = obj as Customer;
                if (item != null)
                {
                    sb.Append(item.StoreNo + "," + item.CustomerNo + ";");
                }
            }

            return sb.ToString();
        }
    }
}
