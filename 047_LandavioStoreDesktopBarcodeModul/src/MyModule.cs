/*
 * Connects barcode data to the module framework. OnRegister stores the object in a static slot
 * read through Instance, and the ViewComponent getter builds a ctlBarcodeView on first use. The
 * module listens for one notification and answers it with a separate preview-mode view. Its data
 * methods pass calls to BarcodeService. Each data method catches exceptions, logs them, and
 * reports localized text through an out parameter instead of throwing. BarcodeService must be
 * assigned before any data method runs.
 */
using log4net;
using Spring.Dao;
using Spring.Data;
using System.Linq;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.BarcodeModule
{
    /// <summary>
    /// 定义继承Cleo.Store.Foundation.Module.Module的一个模块类
    /// </summary>
    public class MyModule : Module
    {
        /// <summary>
        /// One logger shared by all data methods. Every caught exception is written here before its
        /// message text is chosen.
        /// </summary>
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Null until OnRegister runs; Instance returns it as it is, so callers before registration
        /// get null.
        /// </summary>
        private static MyModule module = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MyModule()
        {
        }

        /// <summary>
        /// Every data method below calls this service. The getter is protected, so outside code can
        /// assign the service but not read it back.
        /// </summary>
        public IBarcodeService BarcodeService { protected get; set; }

        public static MyModule Instance
        {
            get
            {
                return module;
            }
        }

        /// <summary>
        /// Cached view returned by the ViewComponent getter. OnRemove clears it.
        /// </summary>
        private object m_ViewComponent = null;

        public ctlBarcodeView ctlBarcodeView1;

        /// <summary>
        /// 获得模块的名称
        /// </summary>
        public override string ModuleName
        {
            get { return "BarcodeModule"; }
        }

        /// <summary>
        /// Because only this name is subscribed, the switch below has one real case.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            return new List<string>
            {
                "REQUEST_PREVIEW_UI"
            };
        }

        public override void HandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                case "REQUEST_PREVIEW_UI":
                    // The body carries the requested module ID; only a match with the Barcode enum
                    // name produces a preview.
                    string moduleID = notification.Body.ToString();
                    if (moduleID == DataTypeEnum.Barcode.ToString())
                    {
                        // A new control is built for the preview, so the cached main view in
                        // m_ViewComponent is left as it is.
                        ctlBarcodeView previewView = new ctlBarcodeView();
                        previewView.SetPreView();
                        // Sent through the static Instance, which refers to this object once
                        // OnRegister has run.
                        Instance.SendNotification("SEND_PREVIEW_UI", previewView);
                    }
                    break;
                default:
                    break;
            }

        }
        #region IModule 接口的成员

        /// <summary>
        /// 此方法将在系统注册模块是调用
        /// </summary>
        public override void OnRegister()
        {
            module = this;
        }

        /// <summary>
        /// 设置和获得模块可视化组件实例
        /// </summary>
        public override object ViewComponent
        {
            get
            {
                // The null check comes first, so ctlBarcodeView1 is only read once it has been
                // built. A control that was disposed, for example with its host, is replaced
                // rather than handed back.
                if (m_ViewComponent == null || ctlBarcodeView1.IsDisposed)
                {
                    ctlBarcodeView1 = new ctlBarcodeView();
                    m_ViewComponent = ctlBarcodeView1;
                }
                return m_ViewComponent;
            }

            set
            {
                // Only the base is updated; m_ViewComponent is not, so the getter keeps returning
                // its own control.
                base.ViewComponent = value;
            }
        }



        public override void OnRemove()
        {
            // Drops only the reference, so the next ViewComponent read builds a new control.
            m_ViewComponent = null;
        }

        /// <summary>
        /// A non-empty Id means update, otherwise create; the stored record is then re-read by
        /// data.Id. On success errorText stays empty; on any caught failure the method returns null
        /// with errorText set.
        /// </summary>
        public Barcode InsertOrUpdate(Barcode data, out string errorText)
        {
            errorText = string.Empty;
            string id = data.Id;
            try
            {
                if (!string.IsNullOrEmpty(id))
                    BarcodeService.Update(data);
                else
                    BarcodeService.Create(data);
                return BarcodeService.Find(data.Id);
            }
            catch (DuplicateKeyException ex)
            {
                // A duplicate key maps to the same-barcode-number message; the general Exception
                // catch below only sees other errors.
                errorText = LanguageTranslate.GetText("message_error_barcode_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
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
        /// Writes the same field values to every record in ids, then reloads those records.
        /// </summary>
        public List<Barcode> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                BarcodeService.Update(fields, ids);
                return BarcodeService.Find(ids).ToList();
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_barcode_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        public void DeleteBaccode(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                BarcodeService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException ex)
            {
                // An optimistic-lock failure is only logged; errorText stays empty, so the caller
                // sees no error text.
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                // An integrity violation during delete maps to the can-not-delete text.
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
        /// Returns rows beginIndex to endIndex, filtered by the given fields and sorted by
        /// BarcodeNo ascending. Any failure returns null with the main error text.
        /// </summary>
        public List<Barcode> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                OrderByDto orderBy = new OrderByDto();
                orderBy.ColumnName = "BarcodeNo";
                orderBy.IsDesc = false;
                PageCtrlDto pageCtrl = new PageCtrlDto(beginIndex, endIndex);

                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                List<Barcode> lst = BarcodeService.List(filter, new List<OrderByDto> { orderBy }, pageCtrl).ToList();
                return lst;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        /// <summary>
        /// Saves several edited entities in one call; duplicates use a different message key than
        /// InsertOrUpdate.
        /// </summary>
        public void MultiUpdate(List<Barcode> lst, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                BarcodeService.Update(lst);
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("barcode_msg_SameBarcodeNo");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
        }
        /// <summary>
        /// Deletes by folder number, and every failure maps to the main error text.
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                BarcodeService.DeleteByFolder(folderNo);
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
