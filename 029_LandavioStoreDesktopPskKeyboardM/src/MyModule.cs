/*
 * Wraps the data services behind the desktop editor for preset-key keyboards, their pages and
 * keys, the PLU items placed on keys, the scale settings menus and values, data-field captions and
 * enabled license features. OnRegister stores the instance in a static field, and other code
 * reaches the module through Instance. The ViewComponent getter builds the editor control on
 * demand. On a PSK_EDIT notification the module finds one keyboard by name and sends back an edit
 * form as GET_PSK_FORM. Most wrappers catch exceptions, log them and return null, "" or nothing,
 * putting translated text into errorText. The key and page inserts then stamp the owning keyboard
 * as modified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using DevExpress.XtraEditors;
using log4net;
using Spring.Dao;
using Spring.Data;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
	public class MyModule : Module
	{
		/// <summary>
		/// Shared by every catch block in the class, so all service failures end up in one log
		/// category.
		/// </summary>
		private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
		/// <summary>
		/// Stays null until OnRegister runs. If more than one instance registers, the last one
		/// wins.
		/// </summary>
		private static MyModule m_Module = null;
		public int FoldetNo;
        #region 视图组件

        /// <summary>
        /// The concrete editor control behind m_ViewComponent. It is kept separately so the getter
        /// can check IsDisposed.
        /// </summary>
        private ctlPskKeyView ctlPskKeyView1;
        /// <summary>
        /// Cached view returned by ViewComponent. OnRemove sets it to null so the next read builds
        /// a fresh control.
        /// </summary>
        private Object m_ViewComponent = null;

        /// <summary>
        /// Each service has a public setter and a protected getter, so outside code supplies it but
        /// only this class and subclasses call it. The methods below use these services without a
        /// null check, so each one must be assigned before the method that needs it runs.
        /// </summary>
        public IPskKeyboardService PskKeyboardService { protected get; set; }
        public IPskKeyboardTypeService PskKeyboardTypeService { protected get; set; }
        public IPskKeyService PskKeyService { protected get; set; }
        public IPluService PluService { protected get; set; }
        public IPskPageService PskPageService { protected get; set; }
        public IPskKeyboardTypeDetailService PskKeyboardTypeDetailService { protected get; set; }
        public IUserService UserService { protected get; set; }

        public IDataFieldsService DataFieldsService { protected get; set; }

        public ILicFeatureService LicFeatureService { protected get; set; }

        public IPskUiSettingsMenuService PskUiSettingsMenuService { protected get; set; }
        public IPskUiSettingsValueService PskUiSettingsValueService { protected get; set; }
       

        /// <summary>
        /// 获得模块实例
        /// </summary>
        public static MyModule Instance
        {
            // Returns null when read before OnRegister has run.
            get
            {
                return m_Module;
            }
        }

        public override string ModuleName
        {
            get { return "PskKeyboardModule"; }
        }

        /// <summary>
        /// HandleNotification below acts only on PSK_EDIT. The other three names are delivered to
        /// it and fall through without effect.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            return new List<string>()
               {
                "PSK_EDIT",
                "TASKS_UPDATE",
                "CHANGE_SCALE_KEY_STATUS",
                "RELOAD_FBP_PSKKEY"
               };
        }

        /// <summary>
        /// On PSK_EDIT the body is taken as a keyboard name and resolved to exactly one stored
        /// keyboard. The user's send permission is checked, an edit form is built through
        /// PskHelper, and the form is broadcast as the body of GET_PSK_FORM. A null body, a lookup
        /// failure or a match count other than one all end silently, with no form sent.
        /// </summary>
        public override void HandleNotification(INotification notification)
        {
            if (notification.Name == "PSK_EDIT")
            {
                if (notification.Body == null)
                {
                    return;
                }
                // Uses ToString(), so any non-null body object is accepted; its string form
                // becomes the name compared for equality.
                string keyboardName = notification.Body.ToString();
                string keyboardId = "";
                string message = string.Empty;
                try
                {
                    CommonFilter filter = new CommonFilter();
                    filter.FieldList = new List<DataFieldDto>()
                    {
                        new DataFieldDto()
                        {
                            FieldName = "KeyboardName",
                            DataValue =  keyboardName,
                            SearchMethod = FieldsSearchMode.Equal,
                            FilterType = FieldsFilterInfo.AND,
                            FieldType = (byte) DataFieldType.String
                        }
                    };
                    // Asks only for a window starting at index 0. The count check then needs
                    // exactly one match: for example, zero matches or two keyboards with the same
                    // name both return without opening an editor.
                    PageCtrlDto ctrlDto = new PageCtrlDto(0, 10);
                    var plus = PskKeyboardService.List(filter, null, ctrlDto).ToList();
                    if (plus == null || plus.Count != 1)
                    {
                        return;
                    }

                    keyboardId = plus[0].Id;
                }
                catch
                {
                    // Any exception in the lookup ends handling here without a log entry, so a
                    // failing PSK_EDIT leaves no trace.
                    return;
                }
                // Only the Id is filled in; the helper gets a keyboard object whose other members
                // keep their defaults.
                PskKeyboard pskKeyboard = new PskKeyboard() { Id = keyboardId };
                // Runs outside the try block, so an exception from the permission check propagates
                // out of HandleNotification.
                bool isCanSend = IsCanSendPsk(CurrentUser.LoginName);
                string text = "";
                var editForm = PskHelper.GetEditPskForm(pskKeyboard, isCanSend, ref text);
                // The text filled in by the helper through ref is not passed on; only the form
                // object travels in the notification.
                LandavioAppFacade.Instance.SendNotification("GET_PSK_FORM", editForm);
            }
        }

        /// <summary>
        /// Returns the UserService answer for the P1015F04 permission of that login. Nothing is
        /// caught here, so service errors go to the caller.
        /// </summary>
        public bool IsCanSendPsk(string loginName)
        {
            return UserService.GetRightByLoginName(loginName, UserPermissionEnum.P1015F04);
        }

        /// <summary>
        /// Makes this object the one returned by Instance. Code that reads Instance before this
        /// call gets null.
        /// </summary>
        public override void OnRegister()
        {
            MyModule.m_Module = this;
        }

        /// <summary>
        /// 获取业务界面
        /// </summary>
        public override Object ViewComponent
        {
            get
            {
                // The null check comes first, so ctlPskKeyView1 is never read before it exists. A
                // control that the UI has disposed is replaced with a new one instead of being
                // handed out again.
                if (m_ViewComponent == null || ctlPskKeyView1.IsDisposed)
                {
                    ctlPskKeyView1 = new ctlPskKeyView();
                    m_ViewComponent = ctlPskKeyView1;
                }
                return m_ViewComponent;
            }
            // Forwards to the base property only. m_ViewComponent is not changed, so the getter
            // keeps returning this module's own control.
            set
            {
                base.ViewComponent = value;
            }
        }

        public override void OnRemove()
        {
            // Only the cache is cleared. ctlPskKeyView1 keeps its reference until the next getter
            // call replaces it.
            m_ViewComponent = null;
        }

        #region 小键盘

        /// <summary>
        /// Decides between update and insert by whether pskKeyboard.Id is empty. On success it
        /// returns a fresh copy loaded with Find. A missing record on update, or any failure,
        /// returns null.
        /// </summary>
        public PskKeyboard InsertOrUpdate(PskKeyboard pskKeyboard, out string errorText)
        {
            errorText = string.Empty;
            string id = pskKeyboard.Id;
            // Exceptions map to errorText by type: DuplicateKeyException gives the duplicate
            // preset-key-number text, DataIntegrityViolationException gives the cannot-delete
            // text, and anything else gives the main error text. Every exception is logged, and
            // each of these paths ends with the null return at the bottom.
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    //update
                    var pluDb = PskKeyboardService.Find(id);
                    // An Id that no longer exists returns null with errorText still empty, so an
                    // empty text here does not mean success.
                    if (pluDb == null)
                    {
                        return null;
                    }
                    // The stored copy was read before this Update, so pluDb still holds the old
                    // LayerCount, type and pages for the comparison below. Reading it afterwards
                    // would hide the change.
                    PskKeyboardService.Update(pskKeyboard);

                    // Any change of layer count or keyboard type invalidates the existing key
                    // layout. For example, LayerCount 2 to 3 deletes the keys on every page of the
                    // stored keyboard, while the pages themselves are kept.
                    if (pluDb.LayerCount != pskKeyboard.LayerCount || pluDb.KeyboardType.Id != pskKeyboard.KeyboardType.Id)
                    {
                        var pageIds = pluDb.PskPages.Select(d => d.Id).ToList();
                        PskKeyService.DeleteByPages(pageIds);
                    }
                }
                else
                {
                    // Every new keyboard gets KeyContent 2, whatever value the caller set.
                    pskKeyboard.KeyContent = 2;
                    //insert
                    if (pskKeyboard.KeyboardType.Id != "0027"
                        && pskKeyboard.KeyboardType.Id != "0038"
                        && pskKeyboard.KeyboardType.Id != "0040"
                        && pskKeyboard.KeyboardType.Id != "0042"
                        && pskKeyboard.KeyboardType.Id != "0041"
                        && pskKeyboard.KeyboardType.Id != "0043"
                        && pskKeyboard.KeyboardType.Id != "0044"
                        && pskKeyboard.KeyboardType.Id != "0028"
                        && pskKeyboard.KeyboardType.Id != "0034")
                    {
                        // Except for the keyboard type Ids listed above, a new keyboard starts
                        // with one page: number 1, empty name, not a group. PageType is set to 5
                        // only when PskHelper classifies the keyboard as Pos; otherwise it keeps
                        // its default.
                        PskPage pskPage = new PskPage();
                        pskPage.PageNo = 1;
                        pskPage.PageName = "";
                        pskPage.IsGroup = 0;
                        if (PskHelper.GetPskType(pskKeyboard) == PskKeyTypeEnum.Pos)
                        {
                            pskPage.PageType = 5;
                        }
                        pskPage.Keyboard = pskKeyboard;
                        //创建KeyboardTypeDetail的空壳
                        pskPage.KeyboardTypeDetail = new PskKeyboardTypeDetail() { Id = pskKeyboard.KeyboardType.Id };
                        // The page is added to the keyboard's page collection before Create, so it
                        // is handed to the service in the same call as the keyboard.
                        pskKeyboard.PskPages.Add(pskPage);
                    }
                    id = PskKeyboardService.Create(pskKeyboard);
                }

                //重新Reload小键盘，以获得完整的数据
                return PskKeyboardService.Find(pskKeyboard.Id);
            }
            catch (DuplicateKeyException oe)
            {
                // UPDATE DUPLICATE
                errorText = LanguageTranslate.GetText("message_error_presetkey_same_no");
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }

            return null;
        }

        /// <summary>
        /// 按ID加载小键盘(含页和按键)
        /// </summary>
        public PskKeyboard LoadPskKeyboardByID(string id, ref string errorText)
        {
            try
            {
                // errorText is a ref parameter: on success it keeps whatever value the caller
                // passed in and is only overwritten on failure.
                return PskKeyboardService.Find(id);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
            return null;
        }

        #endregion 小键盘

        #region PSK按键

        /// <summary>
        /// Creates every key in the list through PskKeyService.Create; stored keys are not updated
        /// here. The keyboard of the first key's page is then stamped with the current time, the
        /// current user and MLocation 0 and saved. A null or empty list returns null with errorText
        /// empty. Failures map to errorText as in the keyboard InsertOrUpdate.
        /// </summary>
        public List<PskKey> InsertOrUpdate(IList<PskKey> pskKeys, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                if (pskKeys == null || pskKeys.Count == 0)
                {
                    return null;
                }

                // The list built by ToList is discarded. On success the method returns a new list
                // holding the same key objects the caller passed in.
                PskKeyService.Create(pskKeys).ToList();

                // Only the first key's page decides which keyboard is stamped. The first key's
                // PskPage and its Keyboard must be set; a null there is caught as the main error
                // after the keys were already sent to Create.
                PskKeyboard pskKeyboard = pskKeys[0].PskPage.Keyboard;
                pskKeyboard.MDatetime = System.DateTime.Now;
                pskKeyboard.Modifier = CurrentUser.Id;
                pskKeyboard.MLocation = 0;
                PskKeyboardService.Update(pskKeyboard);

                return pskKeys.ToList();
            }
            catch (DuplicateKeyException oe)
            {
                // UPDATE DUPLICATE
                errorText = LanguageTranslate.GetText("message_error_presetkey_same_no");
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }

            return null;
        }

        /// <summary>
        /// An ObjectOptimisticLockingFailureException is only logged and leaves errorText empty, so
        /// the caller treats that delete as successful. An integrity violation gives the
        /// cannot-delete text, and any other failure gives the main error.
        /// </summary>
        public void DeletePskKeys(IList<string> pskKeyIds, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskKeyService.Delete(pskKeyIds);
            }
            catch (ObjectOptimisticLockingFailureException oe)
            {
                // DELETE DUPLICATE
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        /// <summary>
        /// Creates the keys one at a time, writes each returned Id back onto its key and adds the
        /// key to the page's PskKeys. The page is returned even on failure. In that case it holds
        /// the keys created before the error and errorText explains it.
        /// </summary>
        public PskPage InsertPskKeys(PskPage pskPage, List<PskKey> pskKeys, out string errorText)
        {
            // This is the same object as the argument, not a copy, so the caller's page gains the
            // keys as well.
            PskPage pskPageNew = pskPage;
            try
            {
                errorText = "";
                foreach (PskKey pskKey in pskKeys)
                {
                    string id = PskKeyService.Create(pskKey);
                    pskKey.Id = id;
                    pskPageNew.PskKeys.Add(pskKey);
                }
            }
            catch (DuplicateKeyException oe)
            {
                // UPDATE DUPLICATE
                errorText = LanguageTranslate.GetText("message_error_common_same_data");
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
            return pskPageNew;
        }

        /// <summary>
        /// 已存在按键列表
        /// </summary>
        /// <param name="pskKeys"></param>
        /// <param name="errorText"></param>
        public void UpdatePskKeys(List<PskKey> pskKeys, out string errorText)
        {
            try
            {
                errorText = "";
                foreach (PskKey pskKey in pskKeys)
                {
                    if (!string.IsNullOrEmpty(pskKey.Id))
                    {
                        PskKeyService.Update(pskKey);
                    }
                }
            }
            catch (DuplicateKeyException oe)
            {
                // UPDATE DUPLICATE
                errorText = LanguageTranslate.GetText("message_error_common_same_data");
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        #endregion PSK按键

        #region 列表查询

        /// <summary>
        /// Applies the same field values to every keyboard in ids in one Update call. It then
        /// reloads those keyboards so the caller sees the stored result. On failure it returns
        /// null, with errorText mapped as in the keyboard InsertOrUpdate.
        /// </summary>
        public List<PskKeyboard> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskKeyboardService.Update(fields, ids);

                return PskKeyboardService.Find(ids).ToList();
            }
            catch (DuplicateKeyException oe)
            {
                // UPDATE DUPLICATE
                errorText = LanguageTranslate.GetText("message_error_presetkey_same_no");
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                m_Log.Error(ee);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }

            return null;
        }

        /// <summary>
        /// Same error rules as DeletePskKeys: an optimistic-lock failure is only logged, and
        /// errorText stays empty.
        /// </summary>
        public void DeletePsks(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskKeyboardService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException oe)
            {
                // DELETE DUPLICATE
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        /// <summary>
        /// Returns one window of keyboards between beginIndex and endIndex, sorted by KeyboardName
        /// ascending and filtered by the caller's field list as given. On failure it returns null
        /// with the main error text.
        /// </summary>
        public List<PskKeyboard> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstFields, out string errText)
        {
            errText = string.Empty;
            try
            {
                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "KeyboardName";
                orderBy.IsDesc = false;

                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstFields;

                PageCtrlDto ctrlDto = new PageCtrlDto(beginIndex, endIndex);
                List<PskKeyboard> pluList = PskKeyboardService.List(filter, new List<OrderByDto>() { orderBy }, ctrlDto).ToList();
                return pluList;
            }
            catch (Exception ee)
            {
                m_Log.Error(ee);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        /// <summary>
        /// 获取小键盘类型
        /// </summary>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public List<PskKeyboardType> LoadAllPskKeyboardType(out string errorText)
        {
            errorText = string.Empty;

            try
            {
                // 按照类型名称降序
                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "TypeName";
                orderBy.IsDesc = true;

                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AND,
                    FieldType = (byte)DataFieldType.Int16
                });

                List<PskKeyboardType> ls = PskKeyboardTypeService.List(filter, new List<OrderByDto>() { orderBy }).ToList();
                return ls;
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Lists PLU items for the key editor, one window at a time. The query always gets a
        /// one-element sort list holding orderByDto: the caller's column and direction, or PluNo
        /// ascending when sortColumn is null or empty. isForPsk is always true; the FBP flag and
        /// the PLU number list are passed through. totCount is left at 0 on failure.
        /// </summary>
        public List<Plu> LoadPluDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, string sortColumn,
           bool isDescending, bool isForFbpPsk, List<string> lstPluNo, out long totCount, out string errText)
        {
            totCount = 0;
            errText = string.Empty;
            try
            {
                IList<OrderByDto> orderBy = new List<OrderByDto>();
                OrderByDto orderByDto = new OrderByDto();
                if (!String.IsNullOrEmpty(sortColumn))
                {
                    orderByDto.ColumnName = sortColumn;
                    orderByDto.IsDesc = isDescending;
                }
                else
                {
                    orderByDto.ColumnName = "PluNo";
                    orderByDto.IsDesc = false;
                    orderBy.Add(orderByDto);
                }

                PluFilter filter = new PluFilter();
                var ctrlDto = new PageCtrlDto(beginIndex, endIndex);
                filter.FieldList = lstDataFieldsDto;
                filter.isForPsk = true;
                filter.isForFbpPsk = isForFbpPsk;
                filter.PskKeyPluNoList = lstPluNo;
                // The as-cast yields null instead of throwing when the service result is not a
                // List<Plu>.
                List<Plu> plus = PluService.ListSub(filter, new List<OrderByDto>() { orderByDto }, ctrlDto) as List<Plu>;
                // RecordAmount is read from ctrlDto after the call, so totCount is whatever the
                // service wrote into that same object.
                totCount = ctrlDto.RecordAmount;
                return plus;
            }
            catch (Exception ee)
            {
                m_Log.Error(ee);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// Same sort, window, filter and count handling as LoadPluDatasByCondition, but it goes
        /// through SQLList and names the PLU properties to load.
        /// </summary>
        public List<Plu> LoadPluDatasBySQLCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, string sortColumn,
        bool isDescending, bool isForFbpPsk, List<string> lstPluNo, out long totCount, out string errText)
        {
            totCount = 0;
            errText = string.Empty;
            try
            {
                IList<OrderByDto> orderBy = new List<OrderByDto>();
                OrderByDto orderByDto = new OrderByDto();
                if (!String.IsNullOrEmpty(sortColumn))
                {
                    orderByDto.ColumnName = sortColumn;
                    orderByDto.IsDesc = isDescending;
                }
                else
                {
                    orderByDto.ColumnName = "PluNo";
                    orderByDto.IsDesc = false;
                    orderBy.Add(orderByDto);
                }

                PluFilter filter = new PluFilter();
                var ctrlDto = new PageCtrlDto(beginIndex, endIndex);
                filter.FieldList = lstDataFieldsDto;
                filter.isForPsk = true;
                filter.isForFbpPsk = isForFbpPsk;
                filter.PskKeyPluNoList = lstPluNo;
                // Only these four properties are requested: PluNo, DeptNo, NameTextA and
                // UnitPriceA.
                List<string> pluProperties = new List<string>();
                pluProperties.Add("PluNo");
                pluProperties.Add("DeptNo");
                pluProperties.Add("NameTextA");
                pluProperties.Add("UnitPriceA");

                List<Plu> plus = PluService.SQLList(filter, new List<OrderByDto>() { orderByDto }, ctrlDto, pluProperties) as List<Plu>;

                totCount = ctrlDto.RecordAmount;
                return plus;
            }
            catch (Exception ee)
            {
                m_Log.Error(ee);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        #endregion 列表查询

        #region 秤高级配置对话框

        /// <summary>
        /// 取得该大秤小键盘的高级配置
        /// </summary>
        /// <returns></returns>
        public List<PskKeyboardTypeDetail> LoadPskKeyboardTypeDetail(string scaleType)
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Id",
                    DataValue = scaleType,
                    SearchMethod = FieldsSearchMode.Like,
                    FilterType = FieldsFilterInfo.AND,
                    FieldType = (byte)DataFieldType.String
                });

                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "Id";
                orderBy.IsDesc = false;

                return PskKeyboardTypeDetailService.List(filter, new List<OrderByDto>() { orderBy }).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Hands a flat menu list to the service, which arranges it into its tree form. Returns
        /// null if that fails.
        /// </summary>
        public List<PskUiSettingsMenu> LoadScaleAdvConfigMenuTreeList(List<PskUiSettingsMenu> list)
        {
            try
            {
                return PskUiSettingsMenuService.GetTreeList(list).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Loads the settings menus with isGetTreeList false, sorted by MenuOrder. The result has
        /// the same element type that LoadScaleAdvConfigMenuTreeList accepts.
        /// </summary>
        public List<PskUiSettingsMenu> LoadPskUiSettingsMenu()
        {
            try
            {
                PskUiSettingsMenuFilter filter = new PskUiSettingsMenuFilter();
                filter.isGetTreeList = false;
                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "MenuOrder";
                orderBy.IsDesc = false;
                return PskUiSettingsMenuService.List(filter, new List<OrderByDto>() { orderBy }).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Returns the function-key settings that are switched on for one keyboard. All three
        /// conditions must hold: Keyboard.Id equals keyboardId, Menu.IsFuncKey is 1, and
        /// ConfigValue is exactly "Yes". Results are sorted by FuncKeyOrder.
        /// </summary>
        public List<PskUiSettingsValue> LoadPskFunctionsValue(string keyboardId)
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Keyboard.Id",
                    DataValue = keyboardId,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AND,
                    FieldType = (byte)DataFieldType.String
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Menu.IsFuncKey",
                    FieldType = (byte)DataFieldType.Int16,
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AND
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "ConfigValue",
                    FieldType = (byte)DataFieldType.String,
                    DataValue = "Yes",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AND,
                });

                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "FuncKeyOrder";
                orderBy.IsDesc = false;
                return PskUiSettingsValueService.List(filter, new List<OrderByDto>() { orderBy }).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Returns every setting value of the keyboard, function keys or not, sorted by
        /// FuncKeyOrder. Unlike LoadPskFunctionsValue, the keyboard Id is matched with the Like
        /// search mode. SavePskUiSettingsValue calls this to return the stored state.
        /// </summary>
        public List<PskUiSettingsValue> LoadPskUiSettingsValue(string keyboardId)
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Keyboard.Id",
                    DataValue = keyboardId,
                    SearchMethod = FieldsSearchMode.Like,
                    FilterType = FieldsFilterInfo.AND,
                    FieldType = (byte)DataFieldType.String
                });

                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "FuncKeyOrder";
                orderBy.IsDesc = false;
                return PskUiSettingsValueService.List(filter, new List<OrderByDto>() { orderBy }).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 保存Psk配置数据
        /// </summary>
        /// <param name="isReorder">是否重新规划Psk顺序</param>
        /// <param name="lstPskUiSettingsValue">已变更的Psk配置数据</param>
        /// <param name="keyboardId">键盘Id</param>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public List<PskUiSettingsValue> SavePskUiSettingsValue(bool isReorder, List<PskUiSettingsValue> lstPskUiSettingsValue, string keyboardId, out string errorText)
        {
            try
            {
                errorText = "";
                if (lstPskUiSettingsValue == null || lstPskUiSettingsValue.Count <= 0)
                {
                    return null;
                }

                if (isReorder)
                {
                    // One counter serves both loops, so function keys that already had an order
                    // are numbered first, in list order, and keys without one follow. For example,
                    // A (order 5), B (not a function key), C (no order), D (order 2) becomes A=1,
                    // D=2, C=3, and B is left alone. Old values decide only which group a key
                    // falls into, not its position. Every entry's Menu must be set when isReorder
                    // is true.
                    int order = 1;

                    foreach (PskUiSettingsValue psk in lstPskUiSettingsValue)
                    {
                        if (psk.Menu.IsFuncKey == 1)//功能键
                        {
                            if (psk.FuncKeyOrder.HasValue)
                            {
                                psk.FuncKeyOrder = order++;
                            }
                        }
                    }

                    foreach (PskUiSettingsValue psk in lstPskUiSettingsValue)
                    {
                        if (psk.Menu.IsFuncKey == 1)//功能键
                        {
                            if (!psk.FuncKeyOrder.HasValue)
                            {
                                psk.FuncKeyOrder = order++;
                            }
                        }
                    }
                }

                // An entry counts as new only when its Id is null or empty; every other entry goes
                // to Update.
                var creates = lstPskUiSettingsValue.Where(p => string.IsNullOrEmpty(p.Id)).ToList();
                var updates = lstPskUiSettingsValue.Where(p => !string.IsNullOrEmpty(p.Id)).ToList();

                if (creates != null && creates.Count > 0)
                {
                    PskUiSettingsValueService.Create(creates);
                }

                if (updates != null && updates.Count > 0)
                {
                    PskUiSettingsValueService.Update(updates);
                }

                return LoadPskUiSettingsValue(keyboardId);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 当窗口编辑时处于无效状态的配置按Id删除
        /// </summary>
        /// <param name="settingIds"></param>
        /// <param name="errorText"></param>
        public void DeleteDisabledSettings(List<string> settingIds, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskUiSettingsValueService.Delete(settingIds);
            }
            catch (ObjectOptimisticLockingFailureException oe)
            {
                // DELETE DUPLICATE
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        /// <summary>
        /// 当窗体编辑完成后删除已保存的该键盘的配置数据
        /// </summary>
        /// <param name="lstMenuIds"></param>
        /// <param name="keyboardId"></param>
        /// <param name="errorText"></param>
        public void DeletePskUiSettingsValue(List<string> lstMenuIds, string keyboardId, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskUiSettingsValueService.DeleteByMenu(lstMenuIds, keyboardId);
            }
            catch (ObjectOptimisticLockingFailureException oe)
            {
                // DELETE DUPLICATE
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        #endregion 秤高级配置对话框

        /// <summary>
        /// Looks up one type detail by Id. Failures are only logged and give null.
        /// </summary>
        public PskKeyboardTypeDetail FindPskKeyboardTypeDetail(string id)
        {
            try
            {
                return PskKeyboardTypeDetailService.Find(id);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }

            return null;
        }

        #region 页相关

        /// <summary>
        /// Psk_Page_Add
        /// </summary>
        /// <param name="pskPage"></param>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public string InsertOrUpdatePskPage(PskPage pskPage, out string errorText)
        {
            try
            {
                errorText = "";
                if (!string.IsNullOrEmpty(pskPage.Id))
                {
                    PskPageService.Update(pskPage);
                    return pskPage.Id;
                }
                else
                {
                    return PskPageService.Create(pskPage);
                }
            }
            catch (DuplicateKeyException oe)
            {
                // UPDATE DUPLICATE
                errorText = LanguageTranslate.GetText("message_error_common_same_data");
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
            return "";
        }

        /// <summary>
        /// Calls the page service's UpdatePageName with the whole page object; errors map as in
        /// InsertOrUpdatePskPage.
        /// </summary>
        public void UpdatePageName(PskPage pskPage, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskPageService.UpdatePageName(pskPage);
            }
            catch (DuplicateKeyException oe)
            {
                // UPDATE DUPLICATE
                errorText = LanguageTranslate.GetText("message_error_common_same_data");
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        /// <summary>
        /// Creates all pages in one call, then stamps and saves the keyboard of the first page. A
        /// null or empty list returns at once with errorText empty. The pages are expected to share
        /// one keyboard, since only the first one's keyboard is touched.
        /// </summary>
        public void InsertPskPages(List<PskPage> lst, out string errorText)
        {
            try
            {
                errorText = "";
                if (lst == null || lst.Count <= 0)
                {
                    return;
                }

                PskPageService.Create(lst);

                PskKeyboard pskKeyboard = lst[0].Keyboard;
                // The keyboard object's page collection is replaced by lst, not merged, so in
                // memory it then holds exactly the pages just created.
                pskKeyboard.PskPages = lst;
                pskKeyboard.MDatetime = System.DateTime.Now;
                pskKeyboard.Modifier = CurrentUser.Id;
                pskKeyboard.MLocation = 0;
                PskKeyboardService.Update(pskKeyboard);
            }
            catch (DuplicateKeyException oe)
            {
                // UPDATE DUPLICATE
                errorText = LanguageTranslate.GetText("message_error_common_same_data");
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        /// <summary>
        /// Deletes pages by Id. An optimistic-lock failure is only logged, and errorText stays
        /// empty.
        /// </summary>
        public void DeletePskPage(List<string> lstIds, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskPageService.Delete(lstIds);
            }
            catch (ObjectOptimisticLockingFailureException oe)
            {
                // DELETE DUPLICATE
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        /// <summary>
        /// The parameters arrive as plu number then folder, but GetName takes folder first. The
        /// order of this call must stay as it is. Failures give null.
        /// </summary>
        public string GetPluNameByNo(int pluNo, int folderNo)
        {
            try
            {
                return PluService.GetName(folderNo, pluNo);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Deletes from the page identified by pageId at the given layer through DeleteByLayer.
        /// Error mapping matches DeletePskPage.
        /// </summary>
        public void DeletePage(string pageId, int layerNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskPageService.DeleteByLayer(pageId, layerNo);
            }
            catch (ObjectOptimisticLockingFailureException oe)
            {
                // DELETE DUPLICATE
                m_Log.Error(oe);
            }
            catch (DataIntegrityViolationException dataviolation)
            {
                // SQLite,MsSql DEL CONSTRAINT ERR
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dataviolation);
            }
            catch (Exception ee)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ee);
            }
        }

        #endregion 页相关

        /// <summary>
        /// Passes the requested key types and the scale type to GetFunctionList and returns the
        /// result as a list. Failures are only logged and give null.
        /// </summary>
        public List<KeyContentList> LoadAllKeyContent(List<PskKeyTypeEnum> TypeList, string scaleType)
        {
            try
            {
                return PskKeyboardService.GetFunctionList(TypeList, scaleType).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Removes the keyboards of a folder in one call. Unlike the other deletes, every exception
        /// type maps to the main error text.
        /// </summary>
        public void DeleteAllPskKeyboard(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PskKeyboardService.DeleteByFolder(folderNo);
            }
            catch (Exception exx)
            {
                errorText = CommonText.GetCommonText(Desktop.Common.TextType.MainError);
                m_Log.Error(exx);
            }
        }

        /// <summary>
        /// Uses the enum member's name as the DataType value, so the lookup depends on the member
        /// name matching the stored string exactly.
        /// </summary>
        public List<DataFields> LoadDataFieldsByModule(DataTypeEnum moduleType)
        {
            return LoadDataFieldsByModule(moduleType.ToString());
        }

        /// <summary>
        /// Loads the field definitions whose DataType equals moduleName, sorted by FieldOrder. Each
        /// CaptionName is then replaced in place by LanguageTranslate.GetText of its current value,
        /// so callers get translated captions. Failures are only logged and give null.
        /// </summary>
        public List<DataFields> LoadDataFieldsByModule(string moduleName)
        {
            try
            {
                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "FieldOrder";
                orderBy.IsDesc = false;

                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>
                                    { 
                                        new DataFieldDto()
                                        {
                                            FieldName = "DataType",
                                            DataValue = moduleName,
                                            SearchMethod = FieldsSearchMode.Equal ,
                                            FilterType = FieldsFilterInfo.AND,
                                            FieldType = (byte)DataFieldType.String
                                        }
                                    };

                var lstFields = DataFieldsService.List(filter, new List<OrderByDto>() { orderBy }).ToList();
                if (lstFields != null && lstFields.Count > 0)
                {
                    foreach (var field in lstFields)
                    {
                        field.CaptionName = LanguageTranslate.GetText(field.CaptionName);
                    }
                }
                return lstFields;
            }
            catch (Exception ee)
            {
                m_Log.Error(ee);
            }

            return null;
        }

        /// <summary>
        /// Returns only license features with IsEnabled equal to 1 (as Int16), sorted by
        /// FeatureOrder. Failures are only logged and give null.
        /// </summary>
        public List<LicFeature> LoadAllLicFeatures()
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>()
                {
                    new DataFieldDto()
                                        {
                                            FieldName = "IsEnabled",
                                            DataValue = (short)1,
                                            SearchMethod = FieldsSearchMode.Equal,
                                            FilterType = FieldsFilterInfo.AND,
                                            FieldType = (byte)DataFieldType.Int16
                                        }
                };

                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "FeatureOrder";
                orderBy.IsDesc = false;
                return LicFeatureService.List(filter, new List<OrderByDto>() { orderBy }).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }
        #endregion 视图组件
    }
}
