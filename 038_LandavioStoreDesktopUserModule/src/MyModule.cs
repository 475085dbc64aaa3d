/*
 * Backs the user-management screen: it hands the shell a user list view, wraps user service calls,
 * and opens an edit dialog for the signed-in user when a "USER_EDIT" notification arrives.
 * OnRegister stores the instance in a static field, and ctlUserView calls every data operation
 * through MyModule.Instance, so registration has to happen before the view is used. The service
 * wrappers (create/update, delete, bulk update, folder delete and paged search) catch exceptions,
 * log them, and report a localized message through an out error string. When they fail they return
 * null or nothing, so callers check for an empty error string instead of catching exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Desktop.UserModule;
using Spring.Data;
using log4net;
using Spring.Dao;

namespace Landavio.Store.Desktop.UserModule {
    public class MyModule : Module {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        public IUserService UserService { protected get; set; }
        /// <summary>
        /// Holds whatever the ViewComponent getter last returned; OnRemove sets it back to null.
        /// </summary>
        object m_ViewComponent;
        /// <summary>
        /// Cached user list control, shared by ViewComponent and ShowEditCtl; each of them builds a
        /// new one when it is null or has been disposed.
        /// </summary>
        ctlUserView m_ctlUserView;
        /// <summary>
        /// 默认密码
        /// </summary>
        public string DefaultPwd = "88888888";
        /// <summary>
        /// Assigned only in OnRegister, so Instance returns null until the module has been
        /// registered.
        /// </summary>
        static MyModule m_Module = null;

        public static MyModule Instance {
            get { return m_Module; }
        }

        public override string ModuleName {
            get {
                // ctlUserView also returns this name as its module URL.
                return "UserModule";
            }
        }

        /// <summary>
        /// List Notification this Module interests.
        /// 该Module定订的消息
        /// </summary>
        /// <returns>Notification List</returns>
        public override IList<string> ListNotificationInterests(){
            // Only "USER_EDIT" is subscribed, which is the only name HandleNotification acts on.
            return new List<string>(){"USER_EDIT"};
        }

        /// <summary>
        /// Handle the Notification this Module interests
        /// 处理收到的消息，所有该模块定订的消息都会被调用
        /// </summary>
        /// <param name="notification">Notification</param>
        public override void HandleNotification(INotification notification){
            //当收到修改当前用户信息的消息时
            if (notification.Name == "USER_EDIT") {
                ShowEditCtl();
            }
        }

        public override void OnRegister() {
            m_Module = this;
        }

        /// <summary>
        /// View组件，对主界面需要显示的窗体
        /// </summary>
        public override object ViewComponent {
            get{
                // A disposed control can't be shown again, so a closed view is replaced by a new
                // instance and is not reused.
                if (m_ctlUserView == null || m_ctlUserView.IsDisposed) {
                    m_ctlUserView = new ctlUserView();
                }
                m_ViewComponent = m_ctlUserView;
                return m_ViewComponent;
            }
            set {
                // The setter stores the value in the base class, but the getter above never reads
                // it and always returns the cached ctlUserView.
                base.ViewComponent = value;
            }
        }

        /// <summary>
        /// Remove时清空ViewComponent
        /// </summary>
        public override void OnRemove() {
            // Only the reference field is cleared; m_ctlUserView stays cached, so the next
            // ViewComponent read returns the same control unless it has been disposed.
            m_ViewComponent = null;
        }
        #region Service
        /// <summary>
        /// 修改或增加User
        /// </summary>
        /// <param name="userData">需要修改或增加的对象</param>
        /// <param name="errorText">错误信息</param>
        /// <returns></returns>
        public User InsertOrUpdate(User userData, out string errorText) {
            errorText = string.Empty;
            // A non-empty Id means the user already exists and takes the update branch; otherwise
            // Create supplies a new id, so one Find call below can reload either case.
            string id=userData.Id;//备份
            try {
                if (!string.IsNullOrEmpty(id)) {
                    UserService.Update(userData);
                } else {
                    // New users start with the MD5 hash of DefaultPwd, read through the static
                    // Instance rather than this object.
                    userData.LoginPwd = Encryptor.GetMD5(MyModule.Instance.DefaultPwd);
                    // The reloaded object from Find is returned instead of userData, so the caller
                    // gets what storage now holds.
                    id= UserService.Create(userData);
                }
                //返回此时的用户对象
                return UserService.Find(id);
            }
            catch (DuplicateKeyException exp) {
                errorText = LanguageTranslate.GetText("message_error_user_same_user");
                m_Log.Error(exp);
            }
            catch (DataIntegrityViolationException exp) {
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(exp);
            }
            catch (Exception exp) {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exp);
            }
            // Reached only after one of the catches above has filled errorText and logged the
            // exception.
            return null;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="lstIDs">需要删除的对象</param>
        /// <param name="errorText">错误信息</param>
        /// <returns></returns>
        public void DeleteUsers(List<string> lstIDs, out string errorText) {
            errorText = string.Empty;
            try {
                UserService.Delete(lstIDs);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException exp) {
                // An optimistic-locking failure is logged but leaves errorText empty, so callers
                // treat the delete as having succeeded.
                m_Log.Error(exp);
            }
            catch (DataIntegrityViolationException exp) {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(exp);
            }
            catch (Exception exp) {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exp);
            }
        }
        #endregion

        #region Serivce
        /// <summary>
        /// 通过Id加载此项
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public User LoadUserById(string id) {
            try {
                return UserService.Find(id);
            }
            catch (DuplicateKeyException exp) {
                // Only DuplicateKeyException is caught here; any other exception from Find reaches
                // the caller.
                m_Log.Error(exp);
            }
            return null;
        }

        /// <summary>
        /// 批量修改
        /// </summary>
        public List<User> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids,out string errorText) {
            errorText = string.Empty;
            try {
                // The same field list is applied to every id, and the rows are then reloaded so
                // the caller can refresh them in place.
                UserService.Update(fields, ids);
                return UserService.Find(ids).ToList();
            }
            catch (DuplicateKeyException exp) {
                errorText = LanguageTranslate.GetText("message_error_user_same_user");
                m_Log.Error(exp);
            }
            catch (DataIntegrityViolationException exp) {
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(exp);
            }
            catch (Exception exp) {
                m_Log.Error(exp);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="lstIDs">需要删除的对象</param>
        /// <param name="errorText">错误信息</param>
        /// <returns></returns>
        public void DeleteUser(List<string> lstIDs, out string errorText) {
            errorText = string.Empty;
            try {
                UserService.Delete(lstIDs);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException exp) {
                m_Log.Error(exp);
            }
            catch (DataIntegrityViolationException exp) {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(exp);
            }
            catch (Exception exp) {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exp);
            }
        }

        /// <summary>
        /// 删除此文件夹下的所有项
        /// </summary>
        /// <param name="folderNo">文件夹No，为0时代表根（所有）</param>
        /// <param name="errorText">错误信息</param>
        public void DeleteAll(int folderNo, out string errorText) {
            errorText = string.Empty;
            try {
                // Any failure maps to the general error text; this method has no per-exception
                // messages.
                UserService.DeleteByFolder(folderNo);
            }
            catch (Exception exp) {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exp);
            }
        }
        /// <summary>
        /// 根据条件查找用户，条件有模糊查询和精确查询,若条件为空，则返回全部用户
        /// </summary>
        /// <param name="beginIndex">开始索引</param>
        /// <param name="endIndex">结速索引</param>
        /// <param name="lstDataFieldsDto">查询条件</param>
        /// <param name="errText">错误信息</param>
        /// <returns></returns>
        public List<User> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText) {
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0) {
                // A "FolderNo" condition is dropped before the query, so paging and search always
                // cover users in every folder.
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }
            errText = string.Empty;
            try {
                OrderByDto orderByDto = new OrderByDto();
                orderByDto.ColumnName = "UserName";
                orderByDto.IsDesc = false;

                // beginIndex and endIndex come from the view's current page range.
                PageCtrlDto pageCtrlDto = new PageCtrlDto(beginIndex, endIndex);

                CommonFilter commonFilter = new CommonFilter();
                commonFilter.FieldList = lstDataFieldsDto;

                // Results are sorted by UserName in ascending order; a null or empty field list
                // leaves the filter without conditions.
                List<User> lstDatas = UserService.List(commonFilter, new List<OrderByDto>() { orderByDto }, pageCtrlDto).ToList<User>();
                return lstDatas;
            }
            catch (Exception exp) {
                //Log
                m_Log.Error(exp);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 显示用户编辑窗口
        /// </summary>
        public void ShowEditCtl() {
            // The edit form needs the view's data field definitions, so the view is created here
            // if the notification arrives before the list has been shown.
            if (m_ctlUserView == null || m_ctlUserView.IsDisposed) {
                m_ctlUserView = new ctlUserView();
            }
            // The user is reloaded from storage instead of taken from the list, and if no record
            // exists for the signed-in id a message is shown and no form opens.
            User iUser= LoadUserById(CurrentUser.Id);
            if (iUser == null) {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_user_not_exist"), CommonText.GetCommonText(TextType.Error),MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ctlNewUser userContorl=new ctlNewUser();
            // The edit control gets the list view as a parameter, so saving from the dialog can go
            // through that view.
            userContorl.Init(m_ctlUserView.GetDataFields(),iUser,false,m_ctlUserView);
            Form frm = CommonMethods.CreateForm(userContorl, CommonText.GetCommonText(TextType.Edit));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new System.Drawing.Size(450, 500);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the modal call returns.
            frm.Dispose();
        }

    }
}
