/*
 * Holds the trace-information module's registration, views and data access. OnRegister publishes
 * the instance through the static Instance, which this module's views use to reach the service
 * wrappers below. ViewComponent builds a table view wrapping a ctlTraceInfoView on first use, and
 * builds a new one after OnRemove or once that inner control is disposed. The only subscribed
 * message, REQUEST_PREVIEW_UI, is answered with a fresh preview control when its body names the
 * traceability data type. The data methods wrap PrivateTraceService calls, log any exception and
 * report failure through an out error text that is empty on success; where a result is expected
 * they return null on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using log4net;
using Spring.Data;
using Spring.Dao;

namespace Landavio.Store.Desktop.TraceInfoModule
{
    public class MyModule : Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Cached view returned by ViewComponent; setting it to null makes the next read build a
        /// new one.
        /// </summary>
        private object m_ViewComponent;

        /// <summary>
        /// The setter is public and the getter protected, and every data method below calls through
        /// it; while it is unassigned, each call ends in the generic MainError path.
        /// </summary>
        public IPrivateTraceService PrivateTraceService
        {
            protected get;
            set;
        }

        private ctlTraceInfoView ctlTraceInfoView1;

        /// <summary>
        /// Set by OnRegister; Instance returns null until the module has been registered.
        /// </summary>
        private static MyModule module = null;

        public static MyModule Instance
        {
            get { return module; }
        }

        public override string ModuleName
        {
            get { return "TraceInfoModule"; }
        }

        #region 消息订阅

        public override IList<string> ListNotificationInterests()
        {
            List<string> lstStrings = new List<string>();
            lstStrings.Add("REQUEST_PREVIEW_UI");
            return lstStrings;
        }

        public override void HandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                case "REQUEST_PREVIEW_UI":
                    {
                        // The body is compared by its string form, so it must be the text of a
                        // DataTypeEnum value; a null body throws here.
                        var viewType = notification.Body.ToString();
                        //数据
                        if (viewType == DataTypeEnum.TRACEABILITY.ToString())
                        {
                            // A new, unattached control is built for each request instead of
                            // reusing ctlTraceInfoView1, and it goes back through Instance as the
                            // body of SEND_PREVIEW_UI.
                            ctlTraceInfoView ctlNewLabelView = new ctlTraceInfoView();
                            ctlNewLabelView.SetPreView();
                            Instance.SendNotification("SEND_PREVIEW_UI", ctlNewLabelView);
                            return;
                        }
                        break;
                    }
            }
        }

        #endregion
        public override void OnRegister()
        {
            module = this;
        }

        public override object ViewComponent
        {
            get
            {
                // On the first read m_ViewComponent is null, so the second test is skipped and the
                // still-null ctlTraceInfoView1 is never touched.
                if (m_ViewComponent == null || ctlTraceInfoView1.IsDisposed)
                {
                    ctlTableView ctlLSView = new ctlTableView();
                    ctlLSView.FolderModuleName = "TraceInfoModuleFolder";
                    ctlTraceInfoView1 = new ctlTraceInfoView();
                    // The table view hosts the trace list as its next control, and
                    // ctlTraceInfoView1 is kept so the disposed check above can tell when the pair
                    // was torn down.
                    ctlLSView.SetNextCpntrol(ctlTraceInfoView1);
                    m_ViewComponent = ctlLSView;
                }

                return m_ViewComponent;
            }
            // Setting goes to the base property and does not replace m_ViewComponent, so the
            // getter keeps returning the cached view.
            set { base.ViewComponent = value; }
        }

        public override void OnRemove()
        {
            m_ViewComponent = null;
        }

        /// <summary>
        /// 插入或更新
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PrivateTrace InsertOrUpdate(PrivateTrace data, out string errorText)
        {
            errorText = string.Empty;
            // A null or empty Id marks a new record; any other Id is treated as an existing record
            // and updated.
            string id = data.Id;
            try
            {
                if (!String.IsNullOrEmpty(id))
                {
                    PrivateTraceService.Update(data);
                }
                else
                {
                    // Create returns the new key, which replaces the empty id so the reload below
                    // finds the stored row.
                    id = PrivateTraceService.Create(data);
                }

                // The record is read back after saving, so the caller gets the stored version
                // rather than the object it passed in.
                return PrivateTraceService.Find(id);
            }
            catch (DuplicateKeyException ex)
            {
                // A duplicate key gets the translated same-number message; other failures fall
                // through to the generic texts.
                errorText = LanguageTranslate.GetText("message_error_private_trace_same_no");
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
        /// 批量编辑
        /// </summary>
        /// <param name="fields">字段</param>
        /// <param name="ids">编号</param>
        public List<PrivateTrace> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                foreach (DataFieldDto obj in fields)
                {
                    if (obj.FieldName == "GenerateDatetime" || obj.FieldName == "ValidDatetime")
                    {
                        // Null or empty values are left as they are, so a cleared date stays
                        // cleared.
                        if (obj.DataValue != null && !string.IsNullOrEmpty(obj.DataValue.ToString()))
                        {
                            // Parses the value and rewrites it as text in year-month-day, 24-hour
                            // form; a value that cannot be parsed throws FormatException, which
                            // the general catch turns into MainError before anything is updated.
                            obj.DataValue = Convert.ToDateTime(obj.DataValue).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }

                }
                PrivateTraceService.Update(fields, ids);

                return PrivateTraceService.Find(ids).ToList();
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_private_trace_same_no");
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
        /// 删除
        /// </summary>
        /// <param name="lstIDs">编号</param>
        public void DeletePrivateTrace(List<string> lstIDs,
            out string errorText)
        {
            errorText = string.Empty;

            try
            {
                PrivateTraceService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException ex)
            {
                // An optimistic-locking failure is only logged; errorText stays empty, so callers
                // go on as if the delete succeeded.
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

        /// <summary>
        /// 加载追溯信息
        /// </summary>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="lstDataFieldsDto"></param>
        /// <returns></returns>
        public List<PrivateTrace> LoadDatasByCondition(long beginIndex, long endIndex,
            List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Results are sorted by TraceNo, then by ShortCode, both ascending.
                List<OrderByDto> lstOrderbyDtos = new List<OrderByDto>();
                OrderByDto tmpOrderByDtoF = new OrderByDto();
                tmpOrderByDtoF.ColumnName = "TraceNo";
                tmpOrderByDtoF.IsDesc = false;
                lstOrderbyDtos.Add(tmpOrderByDtoF);

                OrderByDto tmpOrderByDtoL = new OrderByDto();
                tmpOrderByDtoL.ColumnName = "ShortCode";
                tmpOrderByDtoL.IsDesc = false;
                lstOrderbyDtos.Add(tmpOrderByDtoL);

                PageCtrlDto pageContolDto = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter privateTraceDataFilter = new CommonFilter
                                          { FieldList = lstDataFieldsDto };
                List<PrivateTrace> lstDatas = PrivateTraceService.List(privateTraceDataFilter,
                     lstOrderbyDtos, pageContolDto).ToList();

                return lstDatas;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                // On any failure this returns null with the MainError text, so callers must check
                // errText before using the result.
                return null;
            }
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Removes every record in the given folder, not a selection; a folderNo of 0 is
                // passed on as is.
                PrivateTraceService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }
    }
}
