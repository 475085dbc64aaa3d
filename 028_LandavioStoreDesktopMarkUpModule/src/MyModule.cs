/*
 * Serves as the mark-up module: it registers itself as a process-wide singleton, lazily builds its
 * list view control, and wraps the mark-up service calls the view uses to save, bulk-edit, delete
 * and page through records. OnRegister must run before anything reads Instance, because the view
 * reaches these methods only through that static reference. Each data method catches exceptions
 * and logs them. It reports failure through an out error string that stays empty on success, and
 * the methods that return records also return null on failure. The module subscribes to no
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using DevExpress.XtraEditors;
using Spring.Data;
using Spring.Dao;

namespace Landavio.Store.Desktop.MarkUpModule
{
    public class MyModule : Module
    {
        /// <summary>
        /// One logger shared by every instance; every exception caught below is written here before
        /// it is turned into error text.
        /// </summary>
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Null until OnRegister runs; Instance simply hands this back, so reading it earlier
        /// yields null.
        /// </summary>
        private static MyModule m_Module = null;

        /// <summary>
        /// Cached view control handed out by the ViewComponent getter; OnRemove clears it.
        /// </summary>
        private object m_ViewComponent;

        private ctlMarkUpView ctlMarkUpView1;

        /// <summary>
        /// The getter is protected, so outside code can inject the service but not read it back;
        /// every data method dereferences it, so it must be set before any of them is called.
        /// </summary>
        public IMarkUpService MarkUpService { protected get; set; }

        public static MyModule Instance
        {
            get
            {
                return m_Module;
            }
        }

       
        /// <summary>
        /// 返回模块名
        /// </summary>
        public override string ModuleName
        {
            get
            {
                return "MarkUpModule";
            }
        }

        #region 通知
        /// <summary>
        /// An empty list means the module asks for no notifications, so HandleNotification has
        /// nothing to act on.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            return new List<string>();
        }

        public override void HandleNotification(INotification notification)//处理接受来的消息
        {
        }
        #endregion

        /// <summary>
        /// 过程类
        /// </summary>
        public override void OnRegister()
        {
            m_Module = this;
        }

        public override object ViewComponent
        {
            get
            {
                // Builds a new control when none is cached or when the cached one has been
                // disposed, so the getter never returns a disposed control.
                if (m_ViewComponent == null || ctlMarkUpView1.IsDisposed)
                {
                    ctlMarkUpView1 = new ctlMarkUpView();
                    m_ViewComponent = ctlMarkUpView1;
                }
                return m_ViewComponent;
            }
            set
            {
                base.ViewComponent = value;
            }
        }

        public override void OnRemove()
        {
            // Dropping the cache makes the next ViewComponent read build a fresh control.
            m_ViewComponent = null;
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        public MarkUp InsertOrUpdate(MarkUp data, out string errorText)
        {
            errorText = string.Empty;
            string flag = data.Id;
            try
            {
                // A null or empty Id marks a new record, which goes to Create; any other Id goes
                // to Update.
                if (!string.IsNullOrEmpty(flag))
                {
                    MarkUpService.Update(data);
                }
                else
                {
                    MarkUpService.Create(data);
                }
                // After the write the record is read back by data.Id, so the caller receives what
                // the service's Find returns rather than the object it passed in.
                return MarkUpService.Find(data.Id);
            }
            catch (DuplicateKeyException edkEx)
            {
                // A duplicate key is reported with the mark-up-number message; the other two
                // handlers fall back to shared common texts.
                errorText = LanguageTranslate.GetText("message_error_mark_up_same_no");
                m_Log.Error(edkEx);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception exp)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exp);
            }
            // Reached only after a caught exception; callers treat null together with a non-empty
            // errorText as failure.
            return null;
        }

        /// <summary>
        /// 根据选中的记录批量更新相应的记录
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="ids"></param>
        /// <param name="errorText"></param>
        public List<MarkUp> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // One service call applies the same field values to every id, and the ids are then
                // re-read so the view can merge fresh copies into its grid.
                MarkUpService.Update(fields, ids);
                return MarkUpService.Find(ids).ToList();
            }
            catch (DuplicateKeyException edkEx)
            {
                errorText = LanguageTranslate.GetText("message_error_discount_same_no");
                m_Log.Error(edkEx);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            // Null signals failure here as well, with errorText already set by the matching
            // handler.
            return null;
        }


        /// <summary>
        /// 根据ID删除指定的MarkUp
        /// </summary>
        /// <param name="lstIDs"></param>
        /// <param name="errorText"></param>
        public void DeleteMarkUp(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                MarkUpService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException ex)
            {
                // An optimistic-locking failure is only logged; errorText stays empty, so callers
                // that test it proceed as on success.
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception exp)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exp);
            }
        }

        /// <summary>
        /// 根据拆封条件获取满足条件的数据
        /// </summary>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="lstDataFieldsDto"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public List<MarkUp> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Results are always ordered by MarkUpNo ascending; the caller supplies only the
                // filter fields and the page window.
                OrderByDto defaultOrderby = new OrderByDto();
                defaultOrderby.ColumnName = "MarkUpNo";
                defaultOrderby.IsDesc = false;


                // The page window comes directly from the begin and end indices the view passes
                // in.
                PageCtrlDto pageDto = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter filter=new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                return MarkUpService.List(filter, new List<OrderByDto>{ defaultOrderby}, pageDto).ToList();

            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// 删除指定文件夹下的所有MarkUp
        /// </summary>
        /// <param name="folderNo"></param>
        /// <param name="errorText"></param>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Removes every mark-up stored under the given folder number; the view passes 0
                // when no folder is open.
                MarkUpService.DeleteByFolder(folderNo);
            }
            catch (Exception exp)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exp);
            }
        }
    }
}
