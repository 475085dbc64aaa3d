/*
 * A user-specific list view built on the shared base view: it overrides the base hooks for
 * loading, saving, bulk editing and deleting, and sends each one to MyModule.Instance. After a
 * call succeeds, the view merges the returned users into the List<User> bound to MyNewTreeList
 * instead of reloading the page. Every operation decides success by whether its out error text is
 * empty. Initialize also wires a reset-password button that bulk-updates the checked users.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.CommonControl;
using System.Windows.Forms.Design;
using System.Text;


namespace Landavio.Store.Desktop.UserModule
{
    public class ctlUserView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType() {
            return DataTypeEnum.User;
        }

        public override object GetObjectType() { return new User();}

        public override string GetMoudleUrl() {
            return MyModule.Instance.ModuleName;
        }

        public override object GetUpdateObj(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            User iUser=GetTagByNode(node) as User;
            // The caller receives the copy made by Clone, not the bound list item.
            return iUser.Clone() as User;
        }

        public override void Initialize() {
            // The handler is attached before ReInit loads the first page.
            BtnResetPwd.ItemClick += ResetPwdControl_ItemClick;
            //加载数据
            ReInit();
        }

        public override object FindOne(object obj) {
            User iUser=obj as User;
            // A value that is not a User is handed back unchanged; a User is reloaded by its Id.
            if (iUser == null) {
                return obj;
            }
            return MyModule.Instance.LoadUserById(iUser.Id);
        }

        void ResetPwdControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DialogResult result=XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_user_reset"),CommonText.GetCommonText(TextType.Question),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes) {
                
                List<DataFieldDto> fieldsDto=new List<DataFieldDto>();
                // A single exact field condition that sets LoginPwd to the MD5 hash of the default
                // password on every selected user.
                fieldsDto.Add(new DataFieldDto {
                    FieldName = "LoginPwd",
                    DataValue = Encryptor.GetMD5(MyModule.Instance.DefaultPwd),
                    SearchMethod = FieldsSearchMode.Exact,
                    FilterType = FieldsFilterInfo.Field,
                    FieldType = 4
                });
                string errText = "";
                // Only checked rows are reset; with nothing checked, GetIds returns null and that
                // null is passed to the update.
                List<string> ids = GetIds(GetCheckedDatas());
                List<User> upDatas = MyModule.Instance.MultiPluUpdate(fieldsDto, ids, out errText);
                // The list and button states refresh only when the update reported no error.
                if (string.IsNullOrEmpty(errText)) {
                    UpdateListDatas(upDatas);
                    SetBtnEnable();
                }
            }
        }

        public override object GetData(out string errText) {
            errText = string.Empty;

            // The current page range and search filter go to the module; on failure lstUser is
            // null and errText carries the message.
            List<User> lstUser = MyModule.Instance.LoadDatasByCondition(BeginIndex,EndIndex, GetSearchFilter(), out errText);

            return lstUser;
        }

        public override object InsertOrUpdate(object obj, out string errText) {
            errText = "";
            User iUser = obj as User;
            if (iUser == null) { return null; }
            DateTime now=DateTime.Now;
            // Creator and creation time are set only for a new user (empty Id), while the modifier
            // fields are stamped on every save with the same timestamp.
            if (string.IsNullOrEmpty(iUser.Id)) {
                iUser.Creator = CurrentUser.Id;
                iUser.CDatetime = now;
            }
            iUser.Modifier = CurrentUser.Id;
            iUser.MDatetime = now;

            // On failure the module returns null, and that null is what this method passes back.
            iUser= MyModule.Instance.InsertOrUpdate(iUser, out errText);
            if (string.IsNullOrEmpty(errText)) {
                List<User> lstDatas = new List<User>() { iUser };
                UpdateListDatas(lstDatas);
            }

            return iUser;
        }

        /// <summary>
        /// 提取Data的Id
        /// </summary>
        public List<string> GetIds(List<object> lstDatas) {
            // Returns null, not an empty list, when there is nothing to convert; items that are
            // not User objects are skipped.
            if (lstDatas == null || lstDatas.Count <= 0) { return null; }
            List<string> lstIds = new List<string>();
            foreach (object obj in lstDatas) {
                User iUser = obj as User;
                if (iUser != null) {
                    lstIds.Add(iUser.Id);
                }
            }
            return lstIds;
        }

        /// <summary>
        /// 批量修改
        /// </summary>
        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText) {
            errText = "";
            if (lstobj == null || lstobj.Count <= 0) {
                return;
            }
            List<User> lstDatas;
            // With no single object given, the edit applies to all checked rows; otherwise it
            // applies only to that one user.
            if (one == null) {  
                //提取选中的Id
                lstDatas= MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()),out errText);
            } else {
                List<string> ids = new List<string>();
                User iUser = one as User;
                // A non-User object ends the method early, before the check and count refresh
                // below.
                if (iUser == null) { return; }
                ids.Add(iUser.Id);
                lstDatas= MyModule.Instance.MultiPluUpdate(lstobj, ids, out errText);
            }
            if (string.IsNullOrEmpty(errText)) {
                UpdateListDatas(lstDatas);
            }
            // The check state and count are refreshed even when the update failed.
            SetAllCheckStatus();
            SetCount();
        }

        public override void DeleteDispose(List<object> lstDatas, out string errText) {
            errText = "";
            //根据选中的项，获取id
            List<string> ids = GetIds(lstDatas);
            
            //批量删除
            if (lstDatas == null || lstDatas.Count <= 0) {
                // With no items passed, everything in the current folder is deleted; without a
                // Folder, 0 is passed, which the module treats as the root (all users).
                int folderNo=0;
                if (Folder != null) {
                    folderNo = Folder.FolderNo;
                }
                MyModule.Instance.DeleteAll(folderNo,out errText);
            } else{
                // The ids come from GetIds above, which skips any item that is not a User.
                MyModule.Instance.DeleteUser(ids,out errText);
            }

            if (string.IsNullOrEmpty(errText)) {
                // After a whole-folder delete, the tree is unbound and left empty.
                if (lstDatas == null || lstDatas.Count <= 0) {
                    MyNewTreeList.BeginUpdate();
                    MyNewTreeList.DataSource=null;
                    MyNewTreeList.EndUpdate();
                } else {
                    List<User> oldDatas= MyNewTreeList.DataSource as List<User>;
                    // The rows are pruned locally only when the bound list still matches the
                    // tree's node count; otherwise the view is left unchanged.
                    if (oldDatas == null  || oldDatas.Count != MyNewTreeList.Nodes.Count) {
                        return ;
                    }
                    // The loop walks backwards so that RemoveAt doesn't shift the indexes it has
                    // not yet checked.
                    for (int i = oldDatas.Count-1; i >=0; i--) {
                        if (ids.Contains(oldDatas[i].Id)) {
                            oldDatas.RemoveAt(i);
                        }
                    }

                    MyNewTreeList.BeginUpdate();
                    // The scroll position is saved and restored around the rebind, so the view
                    // stays where the user was.
                    int index=MyNewTreeList.TopVisibleNodeIndex;
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = oldDatas;
                    MyNewTreeList.TopVisibleNodeIndex=index;
                    MyNewTreeList.EndUpdate();
                
                }
            }
        }

        public void UpdateListDatas(List<User> lstDatas){
            // Nothing changes for a null or empty result, which covers failed module calls.
            if (lstDatas == null || lstDatas.Count <= 0) { return; }
            List<User> oldDatas = MyNewTreeList.DataSource as List<User>;
            // When nothing is bound yet, the incoming list becomes the data source as it is,
            // without the ADMIN_USER check below.
            if (oldDatas == null || oldDatas.Count <= 0) {
                oldDatas = lstDatas;
            } else {
                foreach (User iUser in lstDatas) {
                    //初始化Admin账户不显示出来
                    if (iUser.Id == "ADMIN_USER") {
                        continue;
                    }
                    bool isExist = false;
                    // Users are matched by Id: a match is replaced, and a user with no match is
                    // appended. Example: bound [A, B] and incoming [B', C] gives [A, B', C].
                    for (int i = 0; i < oldDatas.Count; i++) {
                        if (iUser.Id == oldDatas[i].Id) {
                            isExist = true;
                            oldDatas[i] = iUser;
                            break;
                        }
                    }
                    if (!isExist) {
                        oldDatas.Add(iUser);
                    }
                }
            }
            // The tree is unbound and then bound again to the merged list inside one
            // BeginUpdate/EndUpdate pair.
            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = oldDatas;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }


        /// <summary>
        /// 用于触发定订事件，获取正在编缉的数据，不是全部
        /// </summary>
        public override string GetDeleteData(){
            List<object> lstDatas=GetCheckedDatas();
            if (lstDatas == null || lstDatas.Count <= 0) {
                return "";
            }
            StringBuilder SResult = new StringBuilder();
            foreach (object obj in lstDatas) {
                User iUser = obj as User;
                if (iUser != null) {
                    // Each Id is followed by a semicolon, so ids "a" and "b" give "a;b;".
                    SResult.Append(iUser.Id + ";");
                }
            }
            string UserTreeResult = SResult.ToString();
            return UserTreeResult;
        }
    }
}
