/*
 * Provides the public trace view and wraps the public trace service calls that the view makes. The
 * module stores itself in a static field in OnRegister, and the view reaches every data method
 * through Instance, so OnRegister must run before the view asks for data. Each data method catches
 * service exceptions and logs them. It then reports failure through an errorText out value,
 * returning null or nothing instead of throwing. ViewComponent builds a table view lazily and
 * builds a new one once the inner trace view has been disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;

using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Service;

using log4net;

namespace Landavio.Store.Desktop.PublicTraceInfoModule
{
    public class MyModule : Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Set in OnRegister and read through Instance; it is null until registration has run.
        /// </summary>
        private static MyModule m_Module = null;
        private ctlPublicTraceInfoView ctlPublicTraceInfoView1;
        /// <summary>
        /// Every data method below calls this service; only the setter is public, so outside code
        /// can assign it but not read it.
        /// </summary>
        public IPublicTraceService PublicTraceService { protected get; set; }

        public static MyModule Instance
        {
            get
            {
                return m_Module;
            }
        }

        public override string ModuleName
        {
            get { return "PublicTraceInfoModule"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            // An empty list means the module subscribes to no notifications, which leaves
            // HandleNotification nothing to do.
            return new List<string>();
        }

        public override void HandleNotification(INotification notification)
        {
        }

        public override void OnRegister()
        {
            m_Module = this;
        }

        private object m_ViewComponent = null;
        public override object ViewComponent
        {
            get
            {
                // A new view is built when none exists yet or when the inner trace view has been
                // disposed, so a disposed control is not handed out again.
                if (m_ViewComponent == null || ctlPublicTraceInfoView1.IsDisposed)
                {

                    // The table view is the outer control that gets returned; the trace view is
                    // attached inside it with SetNextCpntrol.
                    ctlTableView ctlView = new ctlTableView();
                    ctlView.FolderModuleName = "PublicTraceInfoModuleFolder";
                    ctlPublicTraceInfoView1 = new ctlPublicTraceInfoView();
                    ctlView.SetNextCpntrol(ctlPublicTraceInfoView1);
                    m_ViewComponent = ctlView;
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
            // Clearing the cache makes the next read of ViewComponent build a fresh view.
            m_ViewComponent = null;
        }

        /// <summary>
        /// 更新 或 增加
        /// </summary>
        /// <returns></returns>
        public PublicTrace InsertOrUpdate(PublicTrace data, out string errorText)
        {
            errorText = string.Empty;
            string pKey = data.Id;
            try
            {
                // A non-empty Id marks an existing record: an Id of "abc" goes to Update, while
                // null or "" goes to Create.
                if (!string.IsNullOrEmpty(pKey))
                {
                    PublicTraceService.Update(data);
                }
                else
                {
                    PublicTraceService.Create(data);
                }
                // After the write, the record is read back by data.Id and that result is returned.
                return PublicTraceService.Find(data.Id);
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                // Duplicate keys get their own translated message; every catch falls through to
                // return null.
                errorText = LanguageTranslate.GetText("message_error_private_trace_same_no");
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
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

        public List<PublicTrace> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {

                foreach (DataFieldDto field in fields)
                {
                    // Only the first field named GenerateDatetime is handled, and the loop stops
                    // there in both branches. A null or empty value is left alone; any other value
                    // goes through Convert.ToDateTime, so an unparseable string ends in the
                    // generic error.
                    if (field.FieldName == "GenerateDatetime")
                    {
                        if (field.DataValue == null || string.IsNullOrEmpty(field.DataValue.ToString()))
                        {
                            break;
                        }
                        else
                        {
                            field.DataValue = Convert.ToDateTime(field.DataValue);
                            break;
                        }
                    }
                }

                // The same field values are applied to every id in ids, and then those records are
                // read back for redisplay.
                PublicTraceService.Update(fields, ids);

                List<PublicTrace> datas = PublicTraceService.Find(ids).ToList();

                return datas;
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_private_trace_same_no");
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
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

        public void DeletePublicTrace(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                PublicTraceService.Delete(lstIDs);
                
               
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
            {
                // An optimistic locking failure is only logged, and errorText stays empty, so
                // callers treat it like a success.
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
            {
                // An integrity violation on delete is reported with the cannot-delete text.
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        public List<PublicTrace> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Results are sorted by LotNo, then by ShortCode, both ascending.
                List<OrderByDto> orderByDtoList = new List<OrderByDto>();
                OrderByDto tmpOrder = new OrderByDto();
                tmpOrder.ColumnName = "LotNo";
                tmpOrder.IsDesc = false;
                orderByDtoList.Add(tmpOrder);

                OrderByDto tmpOrder1 = new OrderByDto();
                tmpOrder1.ColumnName = "ShortCode";
                tmpOrder1.IsDesc = false;
                orderByDtoList.Add(tmpOrder1);

                // The begin and end indexes go to the page control unchanged.
                PageCtrlDto pageCtrl = new PageCtrlDto(beginIndex, endIndex);

                Domain.Filter.CommonFilter barcodeFilter = new Domain.Filter.CommonFilter();
                barcodeFilter.FieldList = lstDataFieldsDto;

                var lstPublicTrace = PublicTraceService.List(barcodeFilter, orderByDtoList, pageCtrl).ToList();
                return lstPublicTrace;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                // On failure the method returns null with errText set, so callers must check for
                // null.
                return null;
            }
        }

        public void DeleteAll(int folderNo,out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Deletes everything under one folder number; the view passes 0 when no folder is
                // selected.
                PublicTraceService.DeleteByFolder(folderNo);

            }
            catch (Exception ex)
            {
               
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }
    }
}
