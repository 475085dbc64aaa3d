/*
 * Connects an extra-text editing module to a host that passes named notifications. On registration
 * it stores itself as the static instance. It answers preview requests with a fresh preview
 * control and passes allergen sync progress to a sync control on that control's UI thread. The
 * view component is built lazily as a table view chained to an extra-text view, and it is rebuilt
 * after removal or once the inner view is disposed. The business methods wrap an injected Et
 * service: on failure they log the exception, report translated error text through an out
 * parameter and return null where they have a result.
 */
using System;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using log4net;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Spring.Data;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.ExtraTextModule
{
    public class MyModule : Module
    {

        #region Log

        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        #endregion

        #region  Spring Servicec 

        /// <summary>
        /// This is set from outside and read only by this class and subclasses; every business
        /// method calls it directly, so it must be assigned before any of them run.
        /// </summary>
        public IEtService EtService { protected get; set; }

        #endregion

        #region Control

        /// <summary>
        /// This is assigned from outside the class; progress notifications are dropped while it is
        /// null or disposed.
        /// </summary>
        public ctlSyncAllergy ctlSyncAllergy1;

        #endregion

        #region Singleton

        /// <summary>
        /// This is null until OnRegister runs, so Instance and the preview reply in
        /// HandleNotification depend on registration having happened first.
        /// </summary>
        private static MyModule m_Module = null;

        public static MyModule Instance
        {
            get
            {
                return m_Module;
            }
        }

        #endregion

        #region Base info

        public override string ModuleName
        {
            get
            {
                return "ExtraTextModule";
            }
        }

        #endregion

        #region Interest Notification

        public override IList<string> ListNotificationInterests()
        {
            return new List<string>()
            {
                "REQUEST_PREVIEW_UI",
                "SYNC_ALLERGY_PROGRESS"
            };
        }

        #endregion

        #region Notification Handler

        public override void HandleNotification(INotification notification)
        {
            // Names are matched as exact strings, and any other notification reaching this handler
            // is ignored.
            if (notification.Name == "REQUEST_PREVIEW_UI")
            {
                string strPreFormType = notification.Body.ToString();
                // Only a body whose text equals the ExtraTextModeList enum name gets a preview;
                // other preview requests are left for other modules.
                if (strPreFormType == DataTypeEnum.ExtraTextModeList.ToString())
                {
                    ctlExtraTextView ctlViewPreview = new ctlExtraTextView();
                    ctlViewPreview.SetPreView();
                    // Each request gets a new control, sent back through the registered instance
                    // as SEND_PREVIEW_UI.
                    Instance.SendNotification("SEND_PREVIEW_UI", ctlViewPreview);
                }
            }
            else if (notification.Name == "SYNC_ALLERGY_PROGRESS")
            {
                if (ctlSyncAllergy1 != null && !ctlSyncAllergy1.IsDisposed)
                {
                    // The lock covers only queuing the delegate, because BeginInvoke returns at
                    // once; the update itself runs later, outside the lock.
                    lock (CommonMethods.ScaleMonitorLock)
                    {
                        // BeginInvoke runs the update on the thread that owns the control, and any
                        // exception thrown while updating is swallowed.
                        ctlSyncAllergy1.BeginInvoke(new System.Threading.ThreadStart(() =>
                        {
                            try
                            {
                                AllergenSyncStatusBean asssBean = notification.Body as AllergenSyncStatusBean;
                                ctlSyncAllergy1.UpdateProgress(asssBean);
                            }
                            catch { }
                        }));
                    }
                }
            }
        }
        #endregion

        #region OnRegister

        /// <summary>
        /// 3、OnRegister 
        /// </summary>
        public override void OnRegister()
        {
            // This publishes the registered module through Instance.
            m_Module = this;
        }
        #endregion

        #region ViewComponent
        /// <summary>
        ///  4、ViewComponent
        /// </summary>
        private object m_ViewComponent;
        private ctlExtraTextView ctlExtraTextView1;
        public override object ViewComponent
        {
            get
            {
                // The view is rebuilt when it was never built, was cleared by OnRemove, or its
                // inner extra-text view was disposed.
                if (m_ViewComponent == null || ctlExtraTextView1.IsDisposed)
                {
                    ctlTableView ctlExtraTextTableView = new ctlTableView();
                    ctlExtraTextTableView.FolderModuleName = "ExtraTextModuleFolder";
                    ctlExtraTextView1 = new ctlExtraTextView();
                    // The table view hands off to the extra-text view created just above.
                    ctlExtraTextTableView.SetNextCpntrol(ctlExtraTextView1);
                    m_ViewComponent = ctlExtraTextTableView;
                }

                return m_ViewComponent;
            }
            set
            {
                base.ViewComponent = value;
            }
        }
        #endregion

        #region OnRemove
        /// <summary>
        /// 5、OnRemove
        /// </summary>
        public override void OnRemove()
        {
            // Clearing this makes the next ViewComponent read build a fresh table view and
            // extra-text view pair.
            this.m_ViewComponent = null;
        }

        #endregion

        #region Busines method


        /// <summary>
        /// An empty Id means create and any other value means update; either way the record is then
        /// read back by Id and returned, and null means failure with errorText set.
        /// </summary>
        public Et InsertOrUpdateEt(Et et, out string errorText)
        {
            if (string.IsNullOrEmpty(et.Id))
            {
                //Insert
                errorText = string.Empty;
            }
            else
            {
                //Update
                errorText = string.Empty;
            }
            // errorText is already empty here, so on success callers see an empty string.
            try
            {
                if (string.IsNullOrEmpty(et.Id))//ADD 
                {
                    EtService.Create(et);
                }
                else//Update
                {
                    EtService.Update(et);
                }
               
                return EtService.Find(et.Id);
                
            }
            catch (DuplicateKeyException exDuplicateKey)
            {
                // A duplicate key is reported with its own translated message, not the generic
                // main error.
                errorText = LanguageTranslate.GetText("message_error_et_same_no");
                m_Log.Error(exDuplicateKey);
            }
            catch (Spring.Dao.DataIntegrityViolationException exIntegrityConstraintViolationException)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(exIntegrityConstraintViolationException);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        /// <summary>
        /// The same field changes are applied to every listed id, then those records are read back
        /// and returned.
        /// </summary>
        public List<Et> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                EtService.Update(fields, ids);
                return EtService.Find(ids).ToList();
            }
            catch (DuplicateKeyException exDuplicateKey)
            {
                errorText = LanguageTranslate.GetText("message_error_et_same_no");
                
                m_Log.Error(exDuplicateKey);
            }
            catch (Spring.Dao.DataIntegrityViolationException exIntegrityConstraintViolationException)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(exIntegrityConstraintViolationException);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// Any exception during the delete becomes the generic main error text, and the list is
        /// passed to the service as given.
        /// </summary>
        public void DeleteEts(List<string> etDetailList, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                EtService.Delete(etDetailList);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// The begin and end indexes are one-based and inclusive, and the method returns one page
        /// of records plus the total count.
        /// </summary>
        public List<Et> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, string sortColumn, bool isDescending, out long totCount, out string errText)
        {
            totCount = 0;
            errText = string.Empty;
            try
            {
                var orderByList = new List<OrderByDto>();
                var item1 = new OrderByDto();
                // With no sort column given, results default to EtNo ascending; otherwise the
                // given column and direction are used.
                if (string.IsNullOrEmpty(sortColumn))
                {
                    item1.ColumnName = "EtNo";
                    item1.IsDesc = false;
                    orderByList.Add(item1);
                }
                else
                {
                    item1.ColumnName = sortColumn;
                    item1.IsDesc = isDescending;
                }
                // This converts to zero-based indexes: rows 1 to 50 become 0 to 49.
                var pageCtrl = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                var filter = new CommonFilter { FieldList = lstDataFieldsDto };
                List<Et> lstEtDetails = EtService.List(filter, new List<OrderByDto> { item1 }, pageCtrl) as List<Et>;

                // The total is read from the page control after the query, so it holds whatever
                // amount the service recorded there, not the page size.
                totCount = pageCtrl.RecordAmount;

                return lstEtDetails;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        /// <summary>
        /// This deletes every record in the given folder, and on failure errorText holds the
        /// generic main error.
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                this.EtService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }
        #endregion
    }
}
