/*
 * Role list screen built on ctlBaseView1, which supplies the tree list, toolbar, paging and
 * folder. It overrides that base class's hooks and calls MyModule.Instance for every server call,
 * so the module must be registered before the view loads data. New and edited roles come from a
 * modal ctlNewRole dialog. After each successful save or delete, UpdateListDatas or DeleteDispose
 * patches the bound List<Role> in place and rebinds it, and the changed Folder gets a modification
 * stamp. System roles are left out of the displayed data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Common;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Service;



namespace Landavio.Store.Desktop.RoleModule
{
    public class ctlRoleView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.ROLE;
        }

        public override object GetObjectType()
        {
            return new Role();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// Returns a clone of the node's role, so edits made in the editor do not change the object
        /// shown in the list until a save rebinds it.
        /// </summary>
        public override object GetUpdateObj(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            Role obj = GetTagByNode(node) as Role;
            return obj.Clone() as Role;
        }

        public override void Initialize()
        {
            // Removes any MouseDoubleClick handlers already attached before adding this one, so
            // calling Initialize again does not open the editor twice per double-click.
            CommonCtlHelper.ClearEvent(MyNewTreeList, "MouseDoubleClick");
            MyNewTreeList.MouseDoubleClick += new MouseEventHandler(MyNewTreeList_MouseDoubleClick);
            base.ReInit();
        }

        private void MyNewTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click editing happens only while the toolbar is shown and its Edit button is
            // set to Always visible.
            if (ctlBaseViewChild1.bar1.Visible && ctlBaseViewChild1.Edit.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
            {
                // Hit-tests the click point; a click on empty space has no node and is ignored.
                DevExpress.XtraTreeList.Nodes.TreeListNode node = MyNewTreeList.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y)).Node;
                if (node == null)
                {
                    return;
                }
                Role role = MyNewTreeList.GetDataRecordByNode(node) as Role;
                UpdateScale(role);
            }
        }

        private System.Drawing.Size frmNewSize = new System.Drawing.Size(500, 600);

        public override void AddObject()
        {
            ctlNewRole ctl = new ctlNewRole();
            // Roles saved from the new-role dialog come back through this event and are merged
            // into the list.
            ctl.SaveDataEvent += new SaveDataDelegate(ctl_SaveDataEvent);

            Form frm = CommonMethods.CreateForm(ctl, CommonText.GetCommonText(TextType.New));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            frm.ShowDialog();

            // The form is disposed as soon as the modal dialog closes, since ShowDialog does not
            // dispose it.
            frm.Dispose();
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="one"></param>
        public override void UpdateOneObject(object one)
        {
            List<TreeListNode> checkedNodes = GetCheckedNodes();
            // Edits only when exactly one node is checked; zero checked nodes, or two or more, do
            // nothing.
            if (checkedNodes == null || checkedNodes.Count != 1)
            {
                return;
            }

            Role role = (GetTagByNode(checkedNodes[0]) as Role);

            UpdateScale(role);
        }

        private void ctl_SaveDataEvent(Role role)
        {
            UpdateListDatas(new List<Role> { role });
        }

        private void UpdateScale(Role role)
        {
            if (role == null)
            {
                return;
            }

            // The dialog edits a clone, so cancelling leaves the listed role unchanged; only an OK
            // result merges the dialog's value back in.
            Role newRole = role.Clone() as Role;

            ctlNewRole ctl = new ctlNewRole(newRole);

            Form frm = CommonMethods.CreateForm(ctl, CommonText.GetCommonText(TextType.Edit));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                UpdateListDatas(new List<Role> { ctl.GetValue() });
            }

            frm.Dispose();
        }

        /// <summary>
        /// 按条件从服务器上取得数据
        /// </summary>
        /// <returns></returns>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            var roles = MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
            if (roles != null && roles.Count > 0)
            {
                // System roles (IsSystem not 0) are removed after the server has paged the
                // results, so a page can show fewer rows than EndIndex minus BeginIndex.
                roles = roles.Where(p => p.IsSystem == 0).ToList();
            }

            return roles;
        }

        /// <summary>
        /// 获取要发送到服务器上的数据
        /// </summary>
        /// <returns></returns>
        public override string GetSendDatas()
        {
            List<object> lstChecked = GetCheckedDatas();
            if (lstChecked == null || lstChecked.Count <= 0)
            {
                // Produces comma-terminated ids, for example roles a and b give "a,b,"; with
                // nothing checked it returns an empty string.
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (object obj in lstChecked)
            {
                Role data = obj as Role;
                if (data == null)
                {
                    continue;
                }
                sb.Append(data.Id + ",");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 往服务器上保存数据
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            Role role = obj as Role;
            if (role == null)
            {
                return null;
            }

            DateTime dt = DateTime.Now;

            // Creator and creation time are set only for roles without an Id; modifier and
            // modification time are set on every save.
            if (string.IsNullOrEmpty(role.Id))
            {
                role.Creator = CurrentUser.Id;
                role.CDatetime = dt;
            }

            role.MDatetime = dt;
            role.Modifier = CurrentUser.Id;
            role.CLocation = 0;
            role.MLocation = 0;

            //更新服务端
            role = MyModule.Instance.InsertOrUpdate(role, out errText);

            if (role != null)
            {
                // The same timestamp dt is written to the role and to the folder, so both carry
                // the same modification time.
                SaveFolder(dt);

                UpdateListDatas(new List<Role> { role });
            }


            // Null here means either the input was not a Role, with errText empty, or the server
            // call failed, with errText set.
            return role;
        }

        public void SaveFolder(DateTime dt)
        {
            // When no folder is selected there is nothing to stamp, and the save goes ahead
            // without folder changes.
            if (Folder != null)
            {
                Folder.MDatetime = dt;
                Folder.Modifier = CurrentUser.Id;
                UpdateFolde(Folder);
            }
        }

        /// <summary>
        /// Collects the Ids of the Role items and skips anything else; empty input gives an empty
        /// list, whereas GetIds returns null.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstIDs = new List<string>();
            foreach (object obj in lstDatas)
            {
                Role role = obj as Role;
                if (role == null)
                {
                    continue;
                }
                lstIDs.Add(role.Id);
            }

            return lstIDs;
        }

        /// <summary>
        /// 多编辑保存
        /// </summary>
        /// <param name="lstobj"></param>
        /// <param name="one"></param>
        /// <param name="errText"></param>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }

            List<Role> lstDatas = null;
            // A null one means the edit applies to all checked roles; otherwise only to the given
            // role, and a non-Role one returns without saving.
            if (one == null)
            {
                lstDatas = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
            }
            else
            {
                List<string> ids = new List<string>();
                Role role = one as Role;
                if (role == null)
                {
                    return;
                }

                ids.Add(role.Id);
                lstDatas = MyModule.Instance.MultiPluUpdate(lstobj, ids, out errText);
            }

            // The folder stamp and list merge happen only when no error text came back.
            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);
                UpdateListDatas(lstDatas);
            }

            //选中原来保存的数据（还是以前CurrentNode的值）
            SetAllCheckStatus();

            // Check marks and the row count are refreshed even when the save failed.
            SetCount();
        }

        /// <summary>
        /// 删除数据库中相应数据，删除对话框中相应的数据
        /// </summary>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";

            //返回已经被删的List<string>
            List<string> lstIDs = GetIds(lstDatas);

            // Null or empty lstDatas means delete the whole current folder, or folder number 0
            // when none is selected.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                //删除服务器上所有数据
                int folderNo = 0;
                if (Folder != null)
                {
                    folderNo = Folder.FolderNo;
                }
                MyModule.Instance.DeleteAll(folderNo, out errText);
            }
            else
            {
                MyModule.Instance.DeleteRole(lstIDs, out errText);
            }

            if (string.IsNullOrEmpty(errText))
            {
                SaveFolder(DateTime.Now);

                if (lstDatas == null || lstDatas.Count <= 0)
                {
                    // After a folder-wide delete the list is emptied rather than reloaded.
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.EndUpdate();
                }
                else
                {
                    //删除列表上相应的数据
                    var roles = MyNewTreeList.DataSource as List<Role>;
                    // Patches the list only when the bound list is a List<Role> with one entry per
                    // tree node; otherwise it returns, though the delete and the folder stamp have
                    // already happened.
                    if (roles == null || roles.Count != MyNewTreeList.Nodes.Count)
                    {
                        return;
                    }
                    // Iterates backwards so that RemoveAt does not shift the indices still to be
                    // checked.
                    for (int i = roles.Count - 1; i >= 0; i--)
                    {
                        if (lstIDs.Contains(roles[i].Id))
                        {
                            roles.RemoveAt(i);
                        }
                    }

                    MyNewTreeList.BeginUpdate();
                    // Saves the scroll position across the rebind so the view stays where the user
                    // was.
                    var index = MyNewTreeList.TopVisibleNodeIndex;
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = roles;
                    MyNewTreeList.TopVisibleNodeIndex = index;
                    MyNewTreeList.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 返回删除的id集合
        /// </summary>
        /// <param name="lstDatas"></param>
        private List<string> GetIds(List<object> lstDatas)
        {
            // Returns null, not an empty list, for null or empty input; DeleteDispose relies on
            // this for its delete-all branch.
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return null;
            }
            //返回已经被删的List<string>
            List<string> lstIDs = new List<string>();
            foreach (object obj in lstDatas)
            {
                Role role = obj as Role;
                if (role == null)
                {
                    continue;
                }
                lstIDs.Add(role.Id);
            }

            return lstIDs;
        }

        /// <summary>
        /// 更新列表上指定对象
        /// </summary>
        /// <param name="lstBarcode"></param>
        public void UpdateListDatas(List<Role> lstBarcode)
        {
            // Null or empty input leaves the list unchanged, which covers the null returned by a
            // failed MultiPluUpdate.
            if (lstBarcode == null || lstBarcode.Count <= 0)
            {
                return;
            }

            //原来的列表存储的数据
            List<Role> lstOriDatas = MyNewTreeList.DataSource as List<Role>;

            if (lstOriDatas == null || lstOriDatas.Count <= 0)
            {
                // With no existing bound data, the incoming list itself becomes the data source.
                lstOriDatas = lstBarcode;
            }
            else
            {
                foreach (Role barCode in lstBarcode)
                {
                    bool isExist = false;
                    for (int i = 0; i < lstOriDatas.Count; i++)
                    {
                        // Ids are compared as strings; the first match is replaced, and the loop
                        // then moves to the next incoming role.
                        if (barCode.Id == lstOriDatas[i].Id)
                        {
                            isExist = true;
                            lstOriDatas[i] = barCode;
                            break;
                        }
                    }

                    if (!isExist)
                    {
                        lstOriDatas.Add(barCode);
                    }
                }

            }

            MyNewTreeList.BeginUpdate();
            // Clearing DataSource before assigning the same list forces the tree list to rebuild
            // its nodes, because the list object is unchanged.
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstOriDatas;
            MyNewTreeList.EndUpdate();

            //这时数据已经更新，设置节点物理选中状态
            SetAllCheckStatus();
        }

        /// <summary>
        /// 删除之前取得要删除的对象
        /// </summary>
        /// <returns></returns>
        public override string GetDeleteData()
        {
            List<object> lstChecked = GetCheckedDatas();
            if (lstChecked == null || lstChecked.Count <= 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (object obj in lstChecked)
            {
                Role data = obj as Role;
                if (data == null)
                {
                    continue;
                }
                sb.Append(data.Id + ";");
            }

            return sb.ToString();
        }
    }
}
