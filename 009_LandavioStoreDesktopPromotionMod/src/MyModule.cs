/*
 * Exposes the promotion screen to the host application and wraps the promotion, data-field and
 * licence-feature services for it. OnRegister stores the instance in a static field, so Instance
 * stays null until the host registers the module. The view getter builds the promotion control on
 * demand and rebuilds it once it is disposed or after OnRemove. Each data method catches every
 * exception, logs it, and reports failure by putting a message in its out parameter and returning
 * null, leaving callers to check both instead of handling exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Enum;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.PromotionModule
{
    /// <summary>
    /// 广告活动设置模块
    /// </summary>
    public class MyModule : Module
    {
        /// <summary>
        /// Backing field for Instance. OnRegister sets it, and nothing here clears it.
        /// </summary>
        private static MyModule module = null;

        /// <summary>
        /// The service properties are filled from outside through their public setters; the methods
        /// below call them without a null check.
        /// </summary>
        public IPromotionService PromotionService { protected get; set; }

        public IDataFieldsService DataFieldsService { protected get; set; }

        public ILicFeatureService LicFeatureService { protected get; set; }

        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));

        public static MyModule Instance
        {
            get { return module; }
        }
        public override string ModuleName
        {
            get { return "PromotionModule"; }
        }

        /// <summary>
        /// Cached view returned by the ViewComponent getter. It is kept apart from
        /// base.ViewComponent.
        /// </summary>
        private object m_ViewComponent = null;

        public override IList<string> ListNotificationInterests()
        {
            // The module subscribes to no notifications, so HandleNotification is never given
            // anything to act on.
            return new List<string>();
        }
        public override void HandleNotification(INotification notification)
        {
        }
        public override void OnRegister()
        {
            module = this;
        }
        ctlPromotionView ctlPromotionView1;
        public override object ViewComponent
        {
            set
            {

                // The getter reads only m_ViewComponent, so a value assigned here is kept only by
                // the base class.
                base.ViewComponent = value;
            }
            get
            {

                // The null test runs first and short-circuits, so ctlPromotionView1 is read only
                // after it has been created. A control that was closed and disposed is replaced by
                // a fresh one.
                if (m_ViewComponent == null || ctlPromotionView1.IsDisposed)
                {
                    ctlPromotionView1 = new ctlPromotionView();
                    m_ViewComponent = ctlPromotionView1;
                }
                return m_ViewComponent;
            }
        }

        public override void OnRemove()
        {
            // Dropping the cache makes the next ViewComponent read build a new control.
            m_ViewComponent = null;
        }

        /// <summary>
        /// 保存方法。
        /// </summary>
        /// <param name="data"></param>
        public Promotion InsertOrUpdate(Promotion data, out string errorText)
        {
            errorText = string.Empty;
            string id = data.Id;

            try
            {
                // A non-empty Id marks an existing record to update, and an empty or null Id marks
                // a new one to create.
                if (!string.IsNullOrEmpty(id))
                {
                    PromotionService.Update(data);
                }
                else
                {
                    PromotionService.Create(data);
                }
                // Reads the record back by data.Id as it stands after the save, so the caller gets
                // the stored state.
                return PromotionService.Find(data.Id);
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                // A duplicate key gets its own translated message about a repeated promotion
                // number. Every other failure gets the general error text. In all three cases the
                // method returns null.
                errorText = LanguageTranslate.GetText("message_error_promotion_same_no");
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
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

        public List<Promotion> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Applies the same field values to every listed id in one service call, then reads
                // back those records for the caller.
                PromotionService.Update(fields, ids);
                return PromotionService.Find(ids).ToList();
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_promotion_same_no");
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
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


        public void DeletePromotion(List<string> lstIDs, out string errorText)
        {

            errorText = string.Empty;
            try
            {
                // An optimistic-locking failure is logged only and leaves errorText empty, so the
                // caller sees that case as a success.
                PromotionService.Delete(lstIDs);

            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
            {
                //整个过程可能会被删除，这个异常不能提示给用户
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// 根据条件分页加载数据
        /// </summary>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="lstDataFieldsDto"></param>
        /// <returns></returns>
        public List<Promotion> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Results are always sorted by PromotionNo in ascending order, so pages follow a
                // stable order between calls.
                OrderByDto orderby = new OrderByDto();
                orderby.ColumnName = "PromotionNo";
                orderby.IsDesc = false;

                PageCtrlDto pageCtrl = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter filter = new CommonFilter();
                // The caller's field conditions become the filter as they are, with no check here.
                filter.FieldList = lstDataFieldsDto;

                return PromotionService.List(filter, new List<OrderByDto> { orderby }, pageCtrl).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        public Promotion LoadById(string id, out string errText)
        {
            errText = "";
            try
            {
                // Any failure returns null together with errText. The caller cannot tell this from
                // a Find that simply found nothing unless it checks errText.
                return PromotionService.Find(id);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        /// <summary>
        /// 根据单号(FolderNo)删除明细
        /// </summary>
        /// <param name="folderNo"></param>
        /// <param name="errorText"></param>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Removes all promotions filed under the given folder number in one service call.
                PromotionService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        public List<DataFields> LoadDataFieldsByModule(string moduleName)
        {
            try
            {
                OrderByDto orderby = new OrderByDto();
                orderby.ColumnName = "FieldOrder";
                orderby.IsDesc = false;

                CommonFilter filter = new CommonFilter();
                // Selects the field definitions whose DataType equals moduleName and sorts them by
                // FieldOrder in ascending order.
                filter.FieldList = new List<DataFieldDto>
                {                    
                    new DataFieldDto{FieldName="DataType",DataValue=moduleName,SearchMethod=FieldsSearchMode.Equal,FilterType=FieldsFilterInfo.And,FieldType=4}
                };
                List<DataFields> result = DataFieldsService.List(filter, new List<OrderByDto> { orderby }).ToList();

                if (result != null && result.Count > 0)
                {
                    foreach (DataFields field in result)
                    {
                        // CaptionName is passed to LanguageTranslate and replaced in place with
                        // the text it returns, so the list holds display captions and not keys.
                        field.CaptionName = LanguageTranslate.GetText(field.CaptionName);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // Unlike the other loaders, this method has no error text, so a failure shows up
                // only as a null return.
                m_Log.Error(ex);
            }
            return null;
        }

        public List<LicFeature> LoadAllLicFeatures()
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>
                {                    
                    new DataFieldDto{FieldName="IsEnabled",DataValue=(short)1,SearchMethod=FieldsSearchMode.Equal,FilterType=FieldsFilterInfo.And,FieldType=0}
                };

                OrderByDto orderby = new OrderByDto();
                orderby.ColumnName = "FeatureOrder";
                orderby.IsDesc = false;
                return LicFeatureService.List(filter, new List<OrderByDto> { orderby }).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }

    }
}
