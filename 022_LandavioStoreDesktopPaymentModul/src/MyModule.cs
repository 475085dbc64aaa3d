/*
 * Provides the payment-method module. It keeps the last registered instance in a static field so
 * the view can reach it through Instance, and it builds the ctlPaymentView control only when first
 * asked for it. It also wraps each IPaymentService call so that failures are reported instead of
 * thrown. Each data method sets its out text to empty first. If the service throws, the method
 * sets the text to a translated or common message, logs the exception, and returns null where it
 * has a result. Callers check that text, or the null, before using the result. OnRegister must run
 * before anything uses Instance, because until then Instance is null.
 */
using System;
using System.Collections.Generic;

using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Foundation.Util;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using Spring.Data.Common;
using Spring.Dao;

using Landavio.Store.Common;
using Landavio.Store.Service;
using System.Linq;
using Landavio.Store.Desktop.Common;
using System.IO;

using log4net;
using System.Collections;

namespace Landavio.Store.Desktop.PaymentModule
{
    /// <summary>
    ///支付方式模块类
    /// </summary>
    public class MyModule : Module
    {
        /// <summary>
        /// One logger is shared by every instance; the data methods write each caught exception to
        /// it.
        /// </summary>
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Only OnRegister sets this field. ctlPaymentView reaches the module only through
        /// Instance.
        /// </summary>
        private static MyModule m_Module = null;

        /// <summary>
        /// 服务实例
        /// </summary>
        public Landavio.Store.Service.IPaymentService PaymentService { protected get; set; }

        /// <summary>
        /// 模块实例
        /// </summary>
        public static MyModule Instance
        {
            // Returns null until OnRegister has run; after several registrations it returns the
            // most recent module.
            get { return m_Module; }
        }

        /// <summary>
        /// 模块名称
        /// </summary>
        public override string ModuleName
        {
            get
            {
                return "PaymentModule";
            }
        }

        /// <summary>
        /// 返回模块感兴趣的消息
        /// </summary>
        /// <returns></returns>
        public override IList<string> ListNotificationInterests()
        {
            // The list is empty, so the module asks for no notifications and HandleNotification
            // has nothing to handle.
            var ret = new List<string>();
            return ret;
        }

        public override void HandleNotification(INotification notification)
        {
        }

        /// <summary>
        /// 控制器初使化
        /// </summary>
        public override void OnRegister()
        {
            m_Module = this;
        }

        //视图
        private object m_ViewComponent;
        private ctlPaymentView ctlPaymentView1;

        public override object ViewComponent
        {
            get
            {
                // Builds a new control when none exists yet, or when the last one was disposed, so
                // a disposed control is never returned. The setter writes base.ViewComponent
                // rather than m_ViewComponent, so this getter ignores any value that was set.
                if (m_ViewComponent == null || ctlPaymentView1.IsDisposed)
                {
                    ctlPaymentView1 = new ctlPaymentView();
                    m_ViewComponent = ctlPaymentView1;
                }
                return m_ViewComponent;
            }

            set
            {
                base.ViewComponent = value;
            }
        }

        /// <summary>
        /// 控制移除
        /// </summary>
        public override void OnRemove()
        {
            // Clearing the field makes the next read of ViewComponent build a fresh
            // ctlPaymentView.
            m_ViewComponent = null;
        }

        #region 数据方法


        /// <summary>
        /// 添加或修改
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public Payment InsertOrUpdate(Payment data, out string errorText)
        {
            errorText = string.Empty;

            var strId = data.Id;

            try
            {
                // A null or empty Id marks a new record to create; any other Id updates the
                // existing row.
                if (!string.IsNullOrEmpty(strId))
                {
                    //修改
                    PaymentService.Update(data);
                }
                else
                {
                    //新增
                    PaymentService.Create(data);
                }
                // The reload reads data.Id after the call, not strId, so it picks up any Id
                // assigned by Create. The caller gets the record as the service returns it.
                return PaymentService.Find(data.Id);
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                // The catch order matters: the duplicate-key and integrity cases must come before
                // the general Exception, or they would never be reached. A duplicate key maps to
                // the text stored under message_error_fast_tender_same_no.
                errorText = LanguageTranslate.GetText("message_error_fast_tender_same_no");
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

            // This line is reached only after one of the catches above, so null together with a
            // non-empty errorText means the save failed.
            return null;
        }

        /// <summary>
        /// 多选修改 
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="ids"></param>
        /// <param name="errorText"></param>
        public List<Payment> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                 // The same field values are written to every id in ids, and then those rows are
                 // read back as the result list.
                 PaymentService.Update(fields, ids);
                 return PaymentService.Find(ids).ToList();
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("");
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

        /// <summary>
        /// 删除指定数据
        /// </summary>
        /// <param name="lstIDs"></param>
        public void DeletePayment(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                PaymentService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException ex)
            {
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
        }

        public List<Payment> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;

            try
            {
                // Results are always sorted ascending by PaymentNo. The caller only decides the
                // page window and the field filter.
                var orderDto = new OrderByDto();
                orderDto.ColumnName = "PaymentNo";
                orderDto.IsDesc = false;

                var lstOrder = new List<OrderByDto>();
                lstOrder.Add(orderDto);

                // The page window is passed through unchanged; for example, indexes 0 and 99 ask
                // the service for the first hundred rows.
                var ctrl = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;

                List<Payment> lstPyaments = PaymentService.List(filter, lstOrder, ctrl).ToList();

                return lstPyaments;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Removes every payment in the given folder. The view passes 0 when no folder is
                // selected.
                PaymentService.DeleteByFolder(folderNo); 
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
