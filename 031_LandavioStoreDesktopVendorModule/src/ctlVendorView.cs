/*
 * Vendor list screen built on the shared ctlBaseView1 grid: it supplies the vendor type and edit
 * form, sends every load, save and delete through MyModule.Instance, and keeps the tree list's
 * bound List<Vendor> in step with the results. Saves stamp audit fields before calling the module
 * and then merge the returned vendors into the bound list by Id. Deletes either clear a whole
 * folder or remove the chosen ids from the bound list. Failures come back through errText, and the
 * grid is changed only when errText comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.VendorModule
{
    public class ctlVendorView : ctlBaseView1
    {

        #region implemented abstract members of ctlBaseView

        public override Landavio.Store.Common.DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.VENDOR;
        }

        public override object GetObjectType()
        {
            return new Vendor();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            var vendor = GetTagByNode(node) as Vendor;
            return vendor.Clone() as Vendor;
        }

        public override ctlBaseNewEdit GetNewCtl(List<DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
            var ctlView1 = new ctlNewVendor();
            ctlView1.Init(lstDataFields, obj, isNew, ctlView);

            return ctlView1;

        }

        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            noText = LanguageTranslate.GetText("ui_fields_vendor_no");
            return false;
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            // Loads the page between BeginIndex and EndIndex using the current search filter; on
            // failure the result is null and errText is set.
            var lstvendor = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
            return lstvendor;
        }

        public override string  GetSendDatas()
        {
            // Builds a comma-terminated id list, so vendors with ids "a" and "b" give "a,b,";
            // items that are not Vendor objects are skipped.
            var lstSelect = GetCheckedDatas();
            if (lstSelect == null || lstSelect.Count <= 0) return "";
            var sb = new StringBuilder();
            foreach (var obj in lstSelect)
            {
                var vendor = obj as Vendor;
                if (vendor != null)
                {
                    sb.Append(vendor.Id + ",");
                }
            }
            return sb.ToString();
        }


        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            var vendorInsert = obj as Vendor;
            if (vendorInsert == null) return null;
            var now = DateTime.Now;
            // Only a new vendor (empty Id) gets a creator and creation time; every save overwrites
            // the modifier and modification time with the current user and the same timestamp.
            if (string.IsNullOrEmpty(vendorInsert.Id))
            {
                vendorInsert.Creator = CurrentUser.Id;
                vendorInsert.CDatetime = now;
            }
            vendorInsert.MDatetime = now;
            vendorInsert.Modifier = CurrentUser.Id;
            // Zone, CLocation and MLocation are set to fixed values on every save.
            vendorInsert.Zone = new Zone() {Id = "NA"};
            vendorInsert.CLocation = 0;
            vendorInsert.MLocation = 0;

            // FolderNo is taken from the selected folder when there is one; otherwise the vendor
            // keeps its own value.
            if (Folder != null)
                vendorInsert.FolderNo = Folder.FolderNo;

            vendorInsert = MyModule.Instance.InsertOrUpdate(vendorInsert, out errText);

            // On error the module returns null, which is passed back without touching the grid.
            if (!string.IsNullOrEmpty(errText)) return vendorInsert;
            // The reloaded vendor is merged into the bound list, so a new vendor is appended and
            // an edited one replaces its row.
            var vendors = new List<Vendor> {vendorInsert};
            UpdateListDatas(vendors);
            return vendorInsert;
        }

        public List<string> GetIds(List<object> lstDatas)
        {
            // Returns null, not an empty list, for null or empty input.
            if (lstDatas == null || lstDatas.Count <= 0) return null;
            var ids = new List<string>();
            foreach (var obj in lstDatas)
            {
                var vendor = obj as Vendor;
                if (vendor != null)
                    ids.Add(vendor.Id);
            }
            return ids;
        }

        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0) return;
            List<Vendor> vendors;
            // With no single object, the field changes go to every checked row; otherwise only to
            // the vendor passed in.
            if (one == null)
            {
                vendors = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                var ids = new List<string>();
                var vendor = one as Vendor;
                if (vendor == null) return;
                ids.Add(vendor.Id);
                vendors = MyModule.Instance.MultiPluUpdate(lstobj, ids, out errText);
            }
            if (string.IsNullOrEmpty(errText))
                UpdateListDatas(vendors);
            // Check state and count are refreshed whether or not the update succeeded.
            SetAllCheckStatus();
            SetCount();
        }

        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            var ids = GetIds(lstDatas);
            // A null or empty selection deletes everything in the selected folder, or folder 0
            // when none is selected; otherwise only the listed ids are deleted.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                var folderNo = 0;

                if (Folder != null)
                    folderNo = Folder.FolderNo;

                MyModule.Instance.DeleteAll(folderNo, out errText);
            }
            else MyModule.Instance.DeleteVendor(GetIds(lstDatas), out errText);

            if (string.IsNullOrEmpty(errText))
            {
                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                }
                else
                {
                    var vendors = MyNewTreeList.DataSource as List<Vendor>;
                    // If the bound list and the node count differ, the grid is left unchanged.
                    if (vendors == null || vendors.Count != MyNewTreeList.Nodes.Count) return;
                    // The loop runs backwards so RemoveAt does not shift entries that have not
                    // been checked yet.
                    for (var i = vendors.Count - 1; i >= 0; i--)
                    {
                        if (ids.Contains(vendors[i].Id))
                            vendors.RemoveAt(i);
                    }

                    MyNewTreeList.BeginUpdate();
                    // The top visible row is saved and restored around the rebind so the view
                    // keeps its scroll position.
                    var index = MyNewTreeList.TopVisibleNodeIndex;
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = vendors;
                    MyNewTreeList.TopVisibleNodeIndex = index;
                    MyNewTreeList.EndUpdate();
                }
            }
        }

        public void UpdateListDatas(List<Vendor> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0) return;
            var lstVendors = MyNewTreeList.DataSource as List<Vendor>;
            // With no bound list, the incoming list becomes the data source; otherwise each
            // incoming vendor replaces the first row with the same Id or is appended, so existing
            // [A, B] merged with [B', C] gives [A, B', C].
            if (lstVendors == null || lstVendors.Count <= 0)
            {
                lstVendors = lstDatas;
            }
            else
            {
                foreach (var cnew in lstDatas)
                {
                    var isfind = false;
                    for (var j = 0; j < lstVendors.Count; j++)
                    {
                        if (cnew.Id == lstVendors[j].Id)
                        {
                            isfind = true;
                            lstVendors[j] = cnew;
                            break;
                        }
                    }
                    if (!isfind) lstVendors.Add(cnew);
                }
            }

            MyNewTreeList.BeginUpdate();
            // The source is set to null first so the control receives a new data source even when
            // lstVendors is the same object that is already bound.
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstVendors;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();

        }
        public override string GetDeleteData()
        {
            var lstSelect = GetCheckedDatas();
            if (lstSelect == null || lstSelect.Count <= 0) return "";
            var sb = new StringBuilder();
            foreach (var obj in lstSelect)
            {
                var vendor = obj as Vendor;
                if (vendor != null)
                {
                    // Each checked vendor adds "StoreNo,VendorNo;", so two vendors in store 1 give
                    // for example "1,V01;1,V02;".
                    sb.Append(vendor.StoreNo + "," + vendor.VendorNo + ";");
                }
            }
            return sb.ToString();
        }

        #endregion
    }
}
