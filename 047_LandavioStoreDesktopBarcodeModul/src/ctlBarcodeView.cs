/*
 * Supplies the barcode-specific parts of a ctlBaseView1 list: the module type, a blank Barcode,
 * the data page, the selected number, and the strings that the send and delete paths need. New and
 * edit show ctlNewBarcode in a fixed-size modal form. UpdateListDatas merges the record that form
 * returns into the tree list's bound List<Barcode> by Id. Multi-edit and delete call
 * MyModule.Instance and then rebind the same list. After a delete the scroll position is kept
 * unless the whole list was cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.BarcodeModule
{
    /// <summary>
    /// List view of barcode formats. New and edit open ctlNewBarcode, which saves through
    /// MyModule itself; this view merges the saved record into its list.
    /// </summary>
    public class ctlBarcodeView : ctlBaseView1
    {
        /// <summary>
        /// Fixed size of the new and edit dialogs.
        /// </summary>
        private Size frmNewSize = new Size(900, 650);

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.BARCODE;
        }

        public override object GetObjectType()
        {
            return new Barcode();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// The BarcodeNo of the first selected node as text, or "" when nothing usable is selected.
        /// </summary>
        public override string GetDataNo()
        {
            if (MyNewTreeList.Selection == null || MyNewTreeList.Selection.Count <= 0)
            {
                return "";
            }
            Barcode barcode = GetTagByNode(MyNewTreeList.Selection[0]) as Barcode;
            return barcode == null ? "" : barcode.BarcodeNo.ToString();
        }

        /// <summary>
        /// An empty number clears the selection. Otherwise top-level nodes are scanned in order,
        /// and the first match is scrolled to the top and made the only selection; no match leaves
        /// the selection as it was.
        /// </summary>
        public override void SetSelectedNode(string dataNo)
        {
            if (string.IsNullOrEmpty(dataNo))
            {
                MyNewTreeList.Selection.Clear();
                MyNewTreeList.Refresh();
                return;
            }
            // Counts the nodes visited, so on a match it is that node's position among the
            // top-level nodes.
            int iIndex = -1;
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                iIndex++;
                Barcode barcode = GetTagByNode(node) as Barcode;
                if (barcode != null && barcode.BarcodeNo.ToString() == dataNo)
                {
                    MyNewTreeList.CanMultiSelect = true;
                    MyNewTreeList.TopVisibleNodeIndex = iIndex;
                    MyNewTreeList.Selection.Clear();
                    MyNewTreeList.Selection.Add(node);
                    break;
                }
            }
        }

        /// <summary>
        /// Only sets the label for the number prompt; the result false comes back unconditionally.
        /// </summary>
        public override bool DeleteInScaleIsNeedDept(ref string noText)
        {
            noText = LanguageTranslate.GetText("barcode_ui_BarcodeNo");
            return false;
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            Barcode barcode = GetTagByNode(node) as Barcode;
            return barcode.Clone() as Barcode;
        }

        /// <summary>
        /// Starts the editor in new mode from a blank Barcode. Count, buttons and check marks are
        /// refreshed after the dialog closes, whether or not anything was saved.
        /// </summary>
        public override void AddObject()
        {
            ctlNewBarcode ctl = new ctlNewBarcode();
            ctl.ctlBarcodeView1 = this;
            ctl.Init(GetDataFields(), GetObjectType(), true);
            ShowEditForm(ctl, CommonText.GetCommonText(TextType.New));
            SetCount();
            SetBtnEnable();
            SetAllCheckStatus();
        }

        /// <summary>
        /// Read-only barcodes (IsReadonly == 1) are never opened. The editor is filled with the
        /// record and its advanced-mode flag.
        /// </summary>
        public override void UpdateOneObject(object one)
        {
            Barcode barcode = one as Barcode;
            if (barcode == null || barcode.IsReadonly == 1)
            {
                return;
            }
            ctlNewBarcode ctl = new ctlNewBarcode();
            ctl.ctlBarcodeView1 = this;
            ctl.Init(GetDataFields(), barcode, false);
            ctl.FillData(barcode, barcode.IsAdvancedMode);
            ShowEditForm(ctl, CommonText.GetCommonText(TextType.Edit));
        }

        /// <summary>
        /// Shows the editor modally; a record saved with OK is merged into the list.
        /// </summary>
        private void ShowEditForm(ctlNewBarcode ctl, string title)
        {
            Form frm = CommonMethods.CreateForm(ctl, title);
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            // Merges only when the dialog ends with OK and the editor holds a record; the form is
            // disposed either way.
            if (frm.ShowDialog() == DialogResult.OK && ctl.GetValue() != null)
            {
                UpdateListDatas(new List<Barcode>() { ctl.GetValue() });
            }
            frm.Dispose();
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            return MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
        }

        /// <summary>
        /// Each checked Id followed by a comma, e.g. Ids "a" and "b" give "a,b,".
        /// </summary>
        public override string GetSendDatas()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder sbData = new StringBuilder();
            foreach (var item in lstDatas)
            {
                Barcode barcode = item as Barcode;
                if (barcode != null)
                {
                    sbData.Append(barcode.Id + ",");
                }
            }
            return sbData.ToString();
        }

        /// <summary>
        /// "StoreNo,BarcodeNo;" per checked barcode, e.g. store 1 and barcode 5 give "1,5;".
        /// </summary>
        public override string GetDeleteData()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return "";
            }
            StringBuilder sbData = new StringBuilder();
            foreach (var item in lstDatas)
            {
                Barcode barcode = item as Barcode;
                if (barcode != null)
                {
                    sbData.Append(barcode.StoreNo + "," + barcode.BarcodeNo + ";");
                }
            }
            return sbData.ToString();
        }

        /// <summary>
        /// Null for a null or empty input, which DeleteDispose takes as a delete of everything.
        /// Items that are not Barcode are skipped.
        /// </summary>
        public List<string> GetIds(List<object> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            List<string> lstIds = new List<string>();
            foreach (var item in lstDatas)
            {
                Barcode barcode = item as Barcode;
                if (barcode != null)
                {
                    lstIds.Add(barcode.Id);
                }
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
            List<string> lstIds = GetIds(GetCheckedDatas());
            // A given record replaces the checked set with just its Id; a non-Barcode object
            // returns without saving.
            if (one != null)
            {
                Barcode barcode = one as Barcode;
                if (barcode == null)
                {
                    return;
                }
                lstIds = new List<string>() { barcode.Id };
            }
            List<Barcode> lstBarcodes = MyModule.Instance.MultiPluUpdate(lstobj, lstIds, out errText);
            // Returned records are merged only when the module reported no error.
            if (string.IsNullOrEmpty(errText))
            {
                UpdateListDatas(lstBarcodes);
            }
            SetAllCheckStatus();
            SetCount();
        }

        /// <summary>
        /// No selection deletes the whole folder (folder 0 without one); otherwise the checked rows.
        /// </summary>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            List<string> lstDelIds = GetIds(lstDatas);
            if (lstDelIds == null)
            {
                MyModule.Instance.DeleteAll(Folder != null ? Folder.FolderNo : 0, out errText);
            }
            else
            {
                MyModule.Instance.DeleteBaccode(lstDelIds, out errText);
            }
            if (!string.IsNullOrEmpty(errText))
            {
                return;
            }
            // After a delete of everything the list becomes null, which empties the view.
            List<Barcode> lstAllDatas = MyNewTreeList.DataSource as List<Barcode>;
            if (lstDelIds != null && lstAllDatas != null)
            {
                lstAllDatas.RemoveAll(p => lstDelIds.Contains(p.Id));
            }
            else
            {
                lstAllDatas = null;
            }
            MyNewTreeList.BeginUpdate();
            int topIndex = MyNewTreeList.TopVisibleNodeIndex;
            // Resetting to null before assigning makes the tree list rebind the list object it
            // already held.
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstAllDatas;
            if (lstAllDatas != null)
            {
                // The old scroll position is restored only when rows remain.
                MyNewTreeList.TopVisibleNodeIndex = topIndex;
            }
            MyNewTreeList.EndUpdate();
        }

        /// <summary>
        /// Merges saved records into the bound list by Id: matches are replaced, new ones appended.
        /// </summary>
        public void UpdateListDatas(List<Barcode> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return;
            }
            List<Barcode> lstOrigin = MyNewTreeList.DataSource as List<Barcode>;
            if (lstOrigin == null || lstOrigin.Count <= 0)
            {
                lstOrigin = lstDatas;
            }
            else
            {
                foreach (Barcode item in lstDatas)
                {
                    int index = lstOrigin.FindIndex(p => p.Id == item.Id);
                    if (index >= 0)
                    {
                        lstOrigin[index] = item;
                    }
                    else
                    {
                        lstOrigin.Add(item);
                    }
                }
            }
            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstOrigin;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }
    }
}
