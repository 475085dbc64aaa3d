/*
 * Provides the nutrition-information module: it registers itself as a static singleton, builds the
 * list view on demand, answers preview requests, and wraps the nutrition services for create,
 * update, bulk edit, delete, paging and item lookup. ctlNutrifactView reaches all data methods
 * through MyModule.Instance, so OnRegister must have run first. Every data method catches its
 * exceptions, logs them and reports failure through an out error string, with null or no result in
 * place of data. Callers treat an empty error string as success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Observer;
using Spring.Data;
using Spring.Dao;
using Landavio.Store.Common;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Desktop.NutrifactModule
{
    public class MyModule : Landavio.Store.Foundation.Module.Module
    {
        /// <summary>
        /// Set from outside through the public setter. The data methods below dereference these
        /// services directly, so both must be assigned before any of them is called.
        /// </summary>
        public INutritionInformationService NutritionInformationService { protected get; set; }
       
        public INutritionItemService NutritionItemService { protected get; set; }
        
        #region 單例方法
        /// <summary>
        /// Stays null until OnRegister runs, so Instance returns null before registration.
        /// </summary>
        private static MyModule module = null;  //模块对外的接口
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));     //日志

        public static MyModule Instance
        {
            get
            {
                return module;
            }
        }

        public override string ModuleName
        {
            get { return "NutrifactModule"; }
        }

        #endregion

        public override IList<string> ListNotificationInterests()
        {
            IList<string> notificationInterests = new List<string>();

            notificationInterests.Add("REQUEST_PREVIEW_UI");

            return notificationInterests;
        }

        public override void HandleNotification(INotification notification)
        {
            if (notification.Name == "REQUEST_PREVIEW_UI")
            {
                // The body is compared as a string against the module type name. A null body would
                // throw here before the comparison.
                string requestModule = notification.Body.ToString();
                if (requestModule == DataTypeEnum.NUTRITION_INFORMATION.ToString())
                {
                    // Each preview request builds a fresh view rather than reusing ViewComponent,
                    // and hands it back as the body of SEND_PREVIEW_UI.
                    ctlNutrifactView ctlView = new ctlNutrifactView();

                    ctlView.SetPreView();
                    MyModule.Instance.SendNotification("SEND_PREVIEW_UI", ctlView);
                }           
            }
        }


        private object m_ViewComponent;

        /// <summary>
        /// 注册模块
        /// </summary>
        public override void OnRegister()
        {
            module = this;
        }

        private ctlNutrifactView ctlNutrifactView1;

        public override object ViewComponent
        {
            get
            {
                // m_ViewComponent is tested first, so ctlNutrifactView1 is only dereferenced once
                // a view exists. A disposed view is replaced by a newly created one.
                if (m_ViewComponent == null || ctlNutrifactView1.IsDisposed)
                {
                    ctlNutrifactView1 = new ctlNutrifactView();
                    m_ViewComponent = ctlNutrifactView1;
                }
                return m_ViewComponent;
            }

            set
            {
                // The value goes only to the base property. The getter above reads
                // m_ViewComponent, so this value is not what it returns.
                base.ViewComponent = value;
            }
        }

        /// <summary>
        /// 移除模块
        /// </summary>
        public override void OnRemove()
        {
            // Clearing this field makes the next ViewComponent read build a new view.
            m_ViewComponent = null;
        }
        /// <summary>
        /// 新建一個數據
        /// </summary>
        /// <param name="data"></param>
        public NutritionInformation InsertOrUpdate(NutritionInformation data, out string errorText)
        {
            errorText = string.Empty;
            string strNo = data.Id;
            try
            {
                // A null or empty Id means the record has never been stored, so it is created. Any
                // other Id is updated.
                if (!string.IsNullOrEmpty(strNo))  //ID非空   更新
                {                                                                      
                    NutritionInformationService.Update(data);
                }
                else    //新建
                {                 
                    NutritionInformationService.Create(data);
                }
                
                // Reads the record back with data.Id as it stands after Create or Update, and
                // returns what Find gives, so the caller merges stored data into the list.
                return NutritionInformationService.Find(data.Id);
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_nutrition_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            return null;
        }
        /// <summary>
        /// 多筆編輯
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="ids"></param>
        public List<NutritionInformation> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = String.Empty;
            try
            {
                // The same field changes are applied to every id in the list. The records are then
                // reloaded so the view can merge the results by Id.
                NutritionInformationService.Update(fields, ids);
                return NutritionInformationService.Find(ids).ToList();
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_nutrition_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);                
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// 刪除當前選中的營養成份標簽
        /// </summary>
        /// <param name="lstIDs"></param>
        /// <param name="errorText"></param>
        public void DeleteNutritionInformation(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                NutritionInformationService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException ex)
            {
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                // An integrity violation is reported with the cannot-delete text instead of the
                // generic error.
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }
        /// <summary>
        /// 分頁取數據
        /// </summary>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        public List<NutritionInformation> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Rows come back sorted by NutritionNo ascending, and only the slice between
                // beginIndex and endIndex is returned.
                OrderByDto orderby = new OrderByDto();
                orderby.ColumnName = "NutritionNo";
                orderby.IsDesc = false;

                PageCtrlDto page = new PageCtrlDto(beginIndex, endIndex);

                NutritionInformationFilter filter = new NutritionInformationFilter();
                // The caller's search fields become the filter. On any exception the method
                // returns null and errText is set.
                filter.FieldList = lstDataFieldsDto;

                filter.isGetSub = true;
                var rule = NutritionInformationService.List(filter, new List<OrderByDto> { orderby }, page);
                return rule.ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
        /// <summary>
        /// 刪除整個文件夾的所有營養成份標簽
        /// </summary>
        /// <param name="folderNo"></param>
        /// <param name="errorText"></param>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // The view passes 0 here when no folder is selected.
                NutritionInformationService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// 獲得營養元素項目
        /// </summary>
        /// <returns></returns>
        public List<NutritionItem> LoadAllNutritionItem(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                OrderByDto orderby = new OrderByDto { ColumnName = "ItemOrder", IsDesc = false };
                // A null filter is passed, and the result is ordered by ItemOrder ascending. It
                // returns null with errorText set on failure.
                var rule = NutritionItemService.List(null, new List<OrderByDto> { orderby });
                return rule.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            return null;
        }

    }
}
