/*
 * Acts as the store module in a notification-based module system and wraps every store data
 * operation for the view. OnRegister stores the instance in a static field, so Instance returns
 * null until registration, and ctlStoreView depends on it. A preview request whose body names the
 * STORE type is answered with a new preview control sent back through SEND_PREVIEW_UI. The
 * ViewComponent getter builds the main control lazily and OnRemove drops it. The data methods call
 * the injected StoreService, turn failures into logged errors plus a text in the out parameter,
 * and return null (or nothing) instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Spring.Dao;
using log4net;
using Spring.Data;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.StoreModule
{
    public class MyModule : Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Set only by OnRegister and read through Instance.
        /// </summary>
        private static MyModule module = null; // Singleton
        /// <summary>
        /// Cached main view; the getter rebuilds it when empty or disposed, and OnRemove clears it.
        /// </summary>
        private Object m_ViewComponent = null;

        #region 其他模块实现
        /// <summary>
        /// Public setter, protected getter; every data method below dereferences it, so it must be
        /// assigned before any of them runs.
        /// </summary>
        public IStoreService StoreService { protected get; set; }
        #endregion

        /// <summary>
        /// Holds the same control as m_ViewComponent once the getter has built it; the getter
        /// checks its IsDisposed state.
        /// </summary>
        private ctlStoreView ctlStoreView1;

        public static MyModule Instance
        {
            get
            {
                return module;
            }
        }

        /// <summary>
        /// ctlStoreView.GetMoudleUrl returns this name as its module URL.
        /// </summary>
        public override string ModuleName
        {
            get { return "StoreModule"; }
        }

        // 本模块需要响应的消息集合  
        public override IList<string> ListNotificationInterests()
        {
            // Only preview requests are subscribed, so HandleNotification handles just that one
            // name.
            List<string> list = new List<string>();
            list.Add(LandavioAppFacade.REQUEST_PREVIEW_UI);
            return list;
        }

        // 处理消息  
        public override void HandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                case LandavioAppFacade.REQUEST_PREVIEW_UI:
                    {
                        // The body's text is compared with the STORE enum name; any other value
                        // falls through and nothing is sent.
                        string type = notification.Body.ToString();
                        if (type == DataTypeEnum.STORE.ToString())
                        {
                            // A separate control is built for each preview request, so the cached
                            // main view is never switched into preview mode.
                            ctlStoreView ctlview = new ctlStoreView();
                            ctlview.SetPreView();
                            MyModule.Instance.SendNotification(LandavioAppFacade.SEND_PREVIEW_UI, ctlview);
                        }

                        break;
                    }
            }
        }

        // 向其他模块暴露接口  
        public override void OnRegister()
        {
            module = this;
        }

        public override object ViewComponent
        {
            get
            {
                // Rebuilds when nothing is cached yet or when the cached control was disposed, so
                // callers never receive a disposed control.
                if (m_ViewComponent == null || ctlStoreView1.IsDisposed)
                {
                    ctlStoreView1 = new ctlStoreView();
                    m_ViewComponent = ctlStoreView1;
                    
                }
                return m_ViewComponent;
            }
            set
            {
                // Only forwards to the base; m_ViewComponent is not changed, so the getter keeps
                // returning the cached control.
                base.ViewComponent = value;
            }
        }
        
        public override void OnRemove()
        {
            // The next ViewComponent read builds a fresh control.
            m_ViewComponent = null;
        }

        #region CODE
        /// <summary>
        /// Calls Create when the Id is null or empty and Update otherwise, then returns the row
        /// read back with data.Id as it stands after the save; on failure it returns null with
        /// errorText set.
        /// </summary>
        public Landavio.Store.Domain.Entity.Store InsertOrUpdate(Landavio.Store.Domain.Entity.Store data  , out string errorText)
        {
            errorText = string.Empty;
            string strID = data.Id;
            try
            {
                if (!String.IsNullOrEmpty(strID))
                {
                    this.StoreService.Update(data);
                }
                else
                {
                    this.StoreService.Create(data);
                }
                Landavio.Store.Domain.Entity.Store item = this.StoreService.Find(data.Id);
                return item;

            }
            catch (DuplicateKeyException exDuplicateKeyException)
            {
                // A duplicate key gets its own translated message; integrity violations and all
                // other exceptions get the generic main error text.
                errorText = LanguageTranslate.GetText("message_error_store_same_no");
                m_Log.Error(exDuplicateKeyException);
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

        /// <summary>
        /// Applies the same field values to every Id in one service call, then reloads those stores
        /// so callers can put the stored state into the list.
        /// </summary>
        public List<Landavio.Store.Domain.Entity.Store> MultiStoreUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                this.StoreService.Update(fields, ids);
                var list = this.StoreService.Find(ids).ToList();
                return list;
            }
            catch (DuplicateKeyException exDuplicateKeyException)
            {
                // Failure mapping matches InsertOrUpdate: the duplicate-key message, otherwise the
                // generic text, with null returned.
                errorText = LanguageTranslate.GetText("message_error_store_same_no");
                m_Log.Error(exDuplicateKeyException);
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

        /// <summary>
        /// Deletes the given Ids; nothing is returned, and an empty errorText on exit means the
        /// caller treats the delete as done.
        /// </summary>
        public void DeleteStore(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                this.StoreService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException ex)
            {
                // An optimistic locking failure is only logged; errorText stays empty here.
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
        /// Loads one page of stores matching the field filter. Rows are sorted by StoreNo
        /// ascending, and the bounds go unchanged into PageCtrlDto.
        /// </summary>
        public List<Landavio.Store.Domain.Entity.Store> LoadDatasByCondition(long beginIndex, long endIndex,
            List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                var order = new OrderByDto();
                order.ColumnName = "StoreNo";
                order.IsDesc = false;

                var pageCtrlDto = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter dataFilter = new CommonFilter();
                dataFilter.FieldList = lstDataFieldsDto;
                var list = this.StoreService.List(dataFilter, new List<OrderByDto>() { order }, pageCtrlDto).ToList();
                return list;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                // Any failure yields null together with the generic error text.
                return null;
            }
        }

        /// <summary>
        /// Deletes every store filed under the given folder number through a single service call.
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                this.StoreService.DeleteByFolder(folderNo);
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
