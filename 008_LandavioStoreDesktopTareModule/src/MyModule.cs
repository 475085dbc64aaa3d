/*
 * Connects the tare screens to the data services. It registers itself as a static singleton when
 * the module framework calls OnRegister. It answers preview requests with a fresh tare view. It
 * wraps the tare and data-field service calls so views get either a result or a translated error
 * text instead of an exception. Views reach it through Instance, so OnRegister must have run
 * first, and TareService and DataFieldsService must be assigned before any data method is used. On
 * failure each data method logs the exception and returns null, so callers test errorText or the
 * null result rather than catching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using log4net;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain;
using System.Collections;
using Landavio.Store.Common;
using Spring.Data;
using Spring.Dao;
using System.Windows.Forms;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.TareModule
{
    public class MyModule : Landavio.Store.Foundation.Module.Module
    {
        /// <summary>
        /// Name both listened for and compared in HandleNotification; the notification body carries
        /// the requested data type as text.
        /// </summary>
        const string REQUEST_PREVIEW_UI = "REQUEST_PREVIEW_UI";

        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Set only in OnRegister; until then Instance returns null and every view call through
        /// MyModule.Instance would throw.
        /// </summary>
        private static MyModule m_Module = null;

        public ITareService TareService { protected get; set; }

        public IDataFieldsService DataFieldsService { protected get; set; }

        /// <summary>
        /// 获取模块实例
        /// </summary>
        public static MyModule Instance
        {
            get
            {
                return m_Module;
            }
        }
        public override string ModuleName
        {
            get
            {
                return "TareModule";
            }
        }

        /// <summary>
        /// Tells the framework to route only REQUEST_PREVIEW_UI notifications to
        /// HandleNotification.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            List<string> notificationInterests = new List<string>();
            notificationInterests.Add(REQUEST_PREVIEW_UI);
            return notificationInterests;
        }

        public override void HandleNotification(INotification notification)
        {
            if (notification.Name == REQUEST_PREVIEW_UI)
            {
                // The body is turned into text and compared with the enum name, so only a body
                // whose text is exactly "TARE" builds a preview; other data types are ignored
                // here.
                string dataType = notification.Body.ToString();
                if (dataType == (DataTypeEnum.TARE).ToString())
                {
                    // A separate view is built for each request instead of reusing ViewComponent.
                    // It is switched to preview mode before being sent back under SEND_PREVIEW_UI.
                    ctlTareView previewUI = new ctlTareView();
                    previewUI.SetPreView();
                    Instance.SendNotification("SEND_PREVIEW_UI", previewUI);
                }
            }
        }

        public override void OnRegister()
        {
            m_Module = this;
        }

        private object m_ViewComponent;
        public override object ViewComponent
        {
            get
            {
                // Rebuilds the view when none exists yet or the old control was disposed. Because
                // of short-circuiting, ctlTareView1 is only read once m_ViewComponent is set, and
                // both are always assigned together.
                if (m_ViewComponent == null || ctlTareView1.IsDisposed)
                {
                    ctlTareView1 = new ctlTareView();
                    m_ViewComponent = ctlTareView1;
                }
                return m_ViewComponent;
            }
            set
            {
                // Writes to the base property, not to m_ViewComponent, so the getter above keeps
                // returning its own cached view.
                base.ViewComponent = value;
            }
        }

        private ctlTareView ctlTareView1;

        public override void OnRemove()
        {
            // Clearing the cache makes the next ViewComponent read build a new view.
            m_ViewComponent = null;
        }

        /// <summary>
        /// Saves one tare: an empty Id means create, otherwise update. On failure it returns null,
        /// and errorText holds a translated message, with a duplicate key getting its own
        /// tare-number message.
        /// </summary>
        public Tare InsertOrUpdate(Tare tareData, out string errorText)
        {
            errorText = string.Empty;
            string id = tareData.Id;
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    TareService.Update(tareData);
                }
                else
                {
                    id = TareService.Create(tareData);
                }
                // Reading back covers both branches: after an update id is the caller's Id, after
                // a create it is the value Create returned. The caller therefore receives the
                // record as stored.
                tareData = TareService.Find(id);
                return tareData;
            }
            catch (DuplicateKeyException dexc)
            {
                errorText = LanguageTranslate.GetText("message_error_tare_same_no");
                m_Log.Error(dexc);
                //Duplicated key error
            }
            catch (DataIntegrityViolationException dive)
            {
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dive);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }

            return null;
        }

        /// <summary>
        /// Applies the same field changes to every tare in ids with one service call, then reloads
        /// those records so the view can replace its rows. Errors map to texts the same way as in
        /// InsertOrUpdate.
        /// </summary>
        public List<Tare> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                TareService.Update(fields, ids);
                return TareService.Find(ids).ToList();
            }
            catch (DuplicateKeyException dexc)
            {
                errorText = LanguageTranslate.GetText("message_error_tare_same_no");
                m_Log.Error(dexc);
                //Duplicated key error
            }
            catch (DataIntegrityViolationException dive)
            {
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dive);
            }
            catch (Exception exc)
            {
                m_Log.Error(exc);

                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// Deletes the tares with the given ids. errorText stays empty on success and is set for
        /// integrity violations and other failures.
        /// </summary>
        public void DeleteTare(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                TareService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException oflfex)
            {
                m_Log.Error(oflfex);
            }
            catch (DataIntegrityViolationException dierr)
            {
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dierr);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
        }

        /// <summary>
        /// Removes every tare in the given folder; the view passes 0 when it has no folder. Any
        /// failure yields the general error text.
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                TareService.DeleteByFolder(folderNo);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
        }

        /// <summary>
        /// 组合条件查询资料
        /// </summary>
        /// <param name="beginIndex">起始索引</param>
        /// <param name="endIndex">终止索引</param>
        /// <param name="lstDataFieldsDto">查询条件列表</param>
        /// <param name="errText">异常信息</param>
        /// <returns>一页的数据列表(处理异常情况下会返回null)</returns>
        public List<Tare> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Pages are always sorted by TareNo ascending, and the window is taken from
                // beginIndex and endIndex exactly as the view passes them.
                OrderByDto orderByDto = new OrderByDto();
                orderByDto.ColumnName = "TareNo";
                orderByDto.IsDesc = false;
                PageCtrlDto pageCtrl = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                List<Tare> lstTares = TareService.List(filter, new List<OrderByDto>() { orderByDto }, pageCtrl).ToList();
                return lstTares;
            }
            catch (Exception exc)
            {
                m_Log.Error(exc);
                errText = CommonText.GetCommonText(TextType.MainError);
            }

            return null;
        }

        /// <summary>
        /// 加载数据采集项数据
        /// </summary>
        /// <param name="moduleName">模块名</param>
        /// <returns>数据采集项列表</returns>
        public List<DataFields> LoadDataFieldsByModule(string moduleName)
        {
            try
            {
                // Fetches the field definitions whose DataType equals moduleName, ordered by
                // FieldOrder.
                OrderByDto orderByDto = new OrderByDto();
                orderByDto.ColumnName = "FieldOrder";
                orderByDto.IsDesc = false;
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>()
                {
                     new DataFieldDto()
                     {
                          FieldName="DataType",DataValue=moduleName,SearchMethod = FieldsSearchMode.eEqual,FilterType=FieldsFilterInfo.eIsNullOrNotNull,FieldType= 4
                     }
                };

                List<DataFields> dataFields = DataFieldsService.List(filter,
                    new List<OrderByDto>() { orderByDto }).ToList();
                if (dataFields != null && dataFields.Count > 0)
                {
                    foreach (DataFields item in dataFields)
                    {
                        // Each returned item's CaptionName is passed through
                        // LanguageTranslate.GetText and overwritten with the result.
                        item.CaptionName = LanguageTranslate.GetText(item.CaptionName);
                    }
                }

                return dataFields;
            }
            catch (Exception exc)
            {
                m_Log.Error(exc);
            }

            // Reached only after a logged exception. This method has no error text output, so
            // callers see only null.
            return null;
        }

        /// <summary>
        /// 加载数据采集项数据
        /// </summary>
        /// <param name="moduleType">模块名</param>
        /// <returns></returns>
        public List<DataFields> LoadDataFieldsByModule(DataTypeEnum moduleType)
        {
            // Uses the enum name as the DataType value to match, e.g. DataTypeEnum.TARE becomes
            // "TARE".
            return LoadDataFieldsByModule(moduleType.ToString());
        }

    }



}
