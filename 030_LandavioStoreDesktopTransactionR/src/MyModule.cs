/*
 * Serves as the back end of the transaction report screen: it supplies a lazily built report view
 * and wraps the injected services behind query methods for report configuration, chart data, paged
 * log listings, column settings, scale and store filter lists, and licence features. Each query
 * method builds a CommonFilter or ReportSearchFilter from its arguments, calls one service, copies
 * the result into a List and, on an exception, logs it and returns null, with some methods also
 * setting an error text through an out parameter. OnRegister must run before the static Instance
 * returns anything but null. The services must be assigned before any query runs; a missing one
 * makes the call fail inside its try block, so the method returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Foundation.Module;
using System.Windows.Forms;
using Landavio.Store.Service;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// Module subclass that keeps the last registered instance in a static field, so screen code
    /// can reach these query methods through Instance.
    /// </summary>
    public class MyModule : Module
    {
        /// <summary>
        /// Shared logger that every catch block in this class writes its exception to before
        /// returning null or an error text.
        /// </summary>
        public static readonly ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Holds the instance set by OnRegister; if more than one instance is registered, the last
        /// one wins.
        /// </summary>
        private static MyModule module = null;
        /// <summary>
        /// Cached view returned by ViewComponent; OnRemove sets it back to null, and the getter
        /// fills it again with a new control.
        /// </summary>
        private Object m_ViewComponent;

        /// <summary>
        /// After the ViewComponent getter creates the control, this field and m_ViewComponent refer
        /// to the same control.
        /// </summary>
        public ctlTransactionLogMain ctlTransactionLogMain1;


        /// <summary>
        /// The service properties have public setters and protected getters, so they are filled
        /// from outside and read only by this class and its subclasses; nothing in this class
        /// assigns them.
        /// </summary>
        public IDataFieldsService DataFieldsService { protected get; set; }

        public ITransactionLogService TransactionLogService { protected get; set; }

        public IReportConfigService ReportConfigService { protected get; set; }

        public ITransactionAbnormalLogService TransactionAbnormalLogService { protected get; set; }

        public ITransactionCashSettleLogService TransactionCashSettleLogService { protected get; set; }

        public IScaleService ScaleService { protected get; set; }

        public ILicFeatureService LicFeatureService { protected get; set; }

        public ITaxRuleService TaxRuleService { protected get; set; }

        /// <summary>
        /// Returns null until OnRegister has run on some instance.
        /// </summary>
        public static MyModule Instance
        {
            get
            {
                return module;
            }
        }

        /// <summary>
        /// Fixed name under which this module is known; it does not depend on instance state.
        /// </summary>
        public override string ModuleName
        {
            get { return "TransactionReportModule"; }
        }

        /// <summary>
        /// Declares no notification interests by returning null rather than an empty list.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            return null;
        }

        /// <summary>
        /// Notifications are ignored; the body is empty.
        /// </summary>
        public override void HandleNotification(INotification notification)
        {

        }
        
        /// <summary>
        /// Publishes this instance through the static Instance property.
        /// </summary>
        public override void OnRegister()
        {
            module = this;
        }

        /// <summary>
        /// Creates the view on first use or again after the control has been disposed, so a screen
        /// that was closed gets a fresh control on its next request.
        /// </summary>
        public override Object ViewComponent
        {
            get
            {
                // The null check runs first and short-circuits, so the cast on
                // ctlTransactionLogMain1 is only reached once a control exists.
                if (m_ViewComponent == null || ((Control)ctlTransactionLogMain1).IsDisposed)
                {
                    ctlTransactionLogMain1 = new ctlTransactionLogMain();
                    m_ViewComponent = ctlTransactionLogMain1;

                }
                return m_ViewComponent;
            }
            // The setter writes to the base class property, while the getter reads only
            // m_ViewComponent, so a value assigned here is not what the getter returns.
            set { base.ViewComponent = value; }
        }

        /// <summary>
        /// Clears only the cache; ctlTransactionLogMain1 keeps its reference until the getter
        /// replaces it.
        /// </summary>
        public override void OnRemove()
        {
            m_ViewComponent = null;
        }

        /// <summary>
        /// 查询报表设置
        /// </summary>
        /// <returns></returns>
        public List<ReportConfig> LoadAllReportConfig(string reportType)
        {
            // Failures are logged and yield null, so callers must tell null (error) apart from an
            // empty list (no matching configs).
            try
            {
                // Three conditions joined with And: Id against the value report_ using the Left
                // search mode, IsEnabled equal to Constants.On, and ReportType equal to the
                // argument.
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Id",
                    DataValue = "report_",
                    SearchMethod = FieldsSearchMode.Left,
                    FilterType = FieldsFilterInfo.And,
                    FieldType = (int)FieldTypeEnum.stringType
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    DataValue = (short)Constants.On,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.And,
                    FieldType = (int)FieldTypeEnum.shortType
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "ReportType",
                    DataValue = reportType,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.And,
                    FieldType = (int)FieldTypeEnum.stringType
                });

                return ReportConfigService.List(filter).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// The list goes to the service in one call; a failure is only logged, so the caller gets
        /// no signal that nothing was saved.
        /// </summary>
        public void UpdateReportConfig(List<ReportConfig> lst)
        {
            try
            {
                ReportConfigService.Update(lst);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// 获得支付方式的饼状图
        /// </summary>
        /// <param name="dfd">筛选条件</param>
        /// <returns></returns>
        public List<SalesReportDto> GetPaymentPieDatas(DataFieldDto dfd,
            ReportTypeEnum reportType, ChartTypeEnum chartType)
        {
            // The filter receives only the optional field condition and the chart type before the
            // sales report query runs.
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                // With dfd null the filter keeps its default FieldList; otherwise it is replaced
                // by a new one-element list that holds dfd.
                if (dfd != null)
                {
                    filter.FieldList = new List<DataFieldDto>() { dfd };
                }
                filter.ChartType = chartType;
                // The second argument to GetSalesReportList is passed as null here and in the
                // other sales report calls of this class.
                var retlst = (TransactionLogService.GetSalesReportList(filter, null)).ToList();
                return retlst;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 获得销售报表
        /// </summary>
        /// <param name="dfd">筛选条件</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="dateType">时间单位</param>
        /// <param name="reportContent">报表横坐标类型</param>
        /// <param name="chartType">报表类型</param>
        /// <param name="isDetailsTotal">报表内容类型</param>
        /// <returns></returns>
        public List<SalesReportDto> GetAllReportDto(DataFieldDto dfd,
            ReportTypeEnum reportType, TrendlineDateTimeTypeEnum? dateType, SalesReportTrendlineContentEnum? reportContent, ChartTypeEnum chartType, bool isDetailsTotal)
        {
            // Copies the report type, chart type and details flag onto the filter, then adds the
            // optional parts; nullable arguments left null leave the filter's defaults untouched.
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                filter.ReportType = reportType;
                filter.ChartType = chartType;
                filter.IsDetailsTotal = isDetailsTotal;
                if (dfd != null)
                {
                    filter.FieldList = new List<DataFieldDto>() { dfd };
                }
                // Only a supplied time unit is copied; for example, passing null for dateType
                // keeps whatever TrendlineDateTimeType the new filter starts with.
                if (dateType.HasValue)
                {
                    filter.TrendlineDateTimeType = dateType.Value;
                }
                if (reportContent.HasValue)
                {
                    // The sales variant writes SalesTrendlineReportContent, while the vendor
                    // methods write VendorTrendlineReportContent instead.
                    filter.SalesTrendlineReportContent = reportContent.Value;
                }
                var retlst = (TransactionLogService.GetSalesReportList(filter, null)).ToList();
                return retlst;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// 获得供应商报表
        /// </summary>
        /// <param name="dfd">筛选条件</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="dateType">时间单位</param>
        /// <param name="reportContent">报表横坐标类型</param>
        /// <param name="chartType">报表类型</param>
        /// <param name="isDetailsTotal">报表内容类型</param>
        /// <returns></returns>
        public List<VendorReportDto> GetAllReportDtoVendor
            (DataFieldDto dfd, ReportTypeEnum reportType,
            TrendlineDateTimeTypeEnum? dateType, VendorReportTrendlineContentEnum? reportContent, ChartTypeEnum chartType, bool isDetailsTotal)
        {
            // Builds the same filter as GetAllReportDto but queries vendor rows through
            // GetVendorReportList.
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                filter.ReportType = reportType;
                filter.ChartType = chartType;
                filter.IsDetailsTotal = isDetailsTotal;
                if (dfd != null)
                {
                    filter.FieldList = new List<DataFieldDto>() { dfd };
                }
                if (dateType.HasValue)
                {
                    filter.TrendlineDateTimeType = dateType.Value;
                }
                if (reportContent.HasValue)
                {
                    // The axis content goes to VendorTrendlineReportContent, matching the
                    // VendorReportTrendlineContentEnum parameter type.
                    filter.VendorTrendlineReportContent = reportContent.Value;
                }
                var retlst = (TransactionLogService.GetVendorReportList(filter, null)).ToList();
                return retlst;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 获得税务退税部分报表的数据
        /// </summary>
        /// <param name="dfd">筛选条件</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="dateType">时间单位</param>
        /// <param name="reportContent">报表横坐标类型</param>
        /// <param name="chartType">报表类型</param>
        /// <returns></returns>
        /// <param name="isDetailsTotal">报表内容类型</param>
        public List<VatReportDto> GetAllVatReportDto
            (DataFieldDto dfd, ReportTypeEnum reportType,
            TrendlineDateTimeTypeEnum? dateType, SalesReportTrendlineContentEnum? reportContent, ChartTypeEnum chartType, bool isDetailsTotal)
        {
            // Same filter construction as the sales report, with the rows taken from
            // GetVatReportList.
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                filter.ReportType = reportType;
                filter.ChartType = chartType;
                filter.IsDetailsTotal = isDetailsTotal;
                if (dfd != null)
                {
                    filter.FieldList = new List<DataFieldDto>() { dfd };
                }
                if (dateType.HasValue)
                {
                    filter.TrendlineDateTimeType = dateType.Value;
                }
                if (reportContent.HasValue)
                {
                    filter.SalesTrendlineReportContent = reportContent.Value;
                }
                return TransactionLogService.GetVatReportList(filter, null).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 获得供应商报表
        /// </summary>
        /// <param name="dfd"></param>
        /// <param name="reportType"></param>
        /// <param name="dateType"></param>
        /// <param name="reportContent"></param>
        /// <param name="chartType"></param>
        /// <param name="isDetailsTotal"></param>
        /// <returns></returns>
        public List<VendorReportDto> GetAllVendorReportDto
            (DataFieldDto dfd, ReportTypeEnum reportType,
            TrendlineDateTimeTypeEnum? dateType, SalesReportTrendlineContentEnum? reportContent,
            ChartTypeEnum chartType, bool isDetailsTotal)
        {
            // Queries the same GetVendorReportList as GetAllReportDtoVendor, but takes the sales
            // content enum and stores it in SalesTrendlineReportContent instead of the vendor
            // content field.
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                filter.ReportType = reportType;
                filter.ChartType = chartType;
                filter.IsDetailsTotal = isDetailsTotal;
                if (dfd != null)
                {
                    filter.FieldList = new List<DataFieldDto>() { dfd };
                }
                if (dateType.HasValue)
                {
                    filter.TrendlineDateTimeType = dateType.Value;
                }
                if (reportContent.HasValue)
                {
                    filter.SalesTrendlineReportContent = reportContent.Value;
                }
                return TransactionLogService.GetVendorReportList(filter, null).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 获得单品报表
        /// </summary>
        /// <param name="lstDataFieldDto"></param>
        /// <param name="reportType"></param>
        /// <param name="dateType"></param>
        /// <param name="reportContent"></param>
        /// <param name="chartType"></param>
        /// <param name="isDetailsTotal"></param>
        /// <returns></returns>
        public List<PluReportDto> GetAllPluReportDto
            (List<DataFieldDto> lstDataFieldDto, ReportTypeEnum reportType,
            TrendlineDateTimeTypeEnum? dateType, SalesReportTrendlineContentEnum? reportContent, ChartTypeEnum chartType, bool isDetailsTotal)
        {
            // The field list is assigned as given, so null or an empty list replaces the filter's
            // default, unlike the trendline methods, which skip an empty list.
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                filter.ReportType = reportType;
                filter.ChartType = chartType;
                filter.IsDetailsTotal = isDetailsTotal;
                filter.FieldList = lstDataFieldDto;
                if (dateType.HasValue)
                {
                    filter.TrendlineDateTimeType = dateType.Value;
                }
                if (reportContent.HasValue)
                {
                    filter.SalesTrendlineReportContent = reportContent.Value;
                }
                // Item-level rows come from GetPluReportList with a null second argument.
                return TransactionLogService.GetPluReportList(filter, null).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// 获得销售走势报表
        /// </summary>
        /// <param name="lstField">筛选条件</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="dateType">时间单位</param>
        /// <param name="reportContent">报表横坐标类型</param>
        /// <param name="chartType">报表类型</param>
        /// <param name="isDetailsTotal">报表内容类型</param>
        /// <returns></returns>
        public List<TrendlineReportDto> GetTrendlineReportDto
            (List<DataFieldDto> lstField, ReportTypeEnum reportType,
            TrendlineDateTimeTypeEnum? dateType, SalesReportTrendlineContentEnum? reportContent, ChartTypeEnum chartType, bool isDetailsTotal)
        {
            // The field list is copied only when it has at least one entry; otherwise the filter
            // keeps its default list.
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                filter.ReportType = reportType;
                filter.ChartType = chartType;
                filter.IsDetailsTotal = isDetailsTotal;
                if (lstField != null && lstField.Count > 0)
                {
                    filter.FieldList = lstField;
                }
                if (dateType.HasValue)
                {
                    filter.TrendlineDateTimeType = dateType.Value;
                }
                if (reportContent.HasValue)
                {
                    filter.SalesTrendlineReportContent = reportContent.Value;
                }
                // Both extra arguments of GetTrendlineReportList are null for the sales trendline.
                var retlst = TransactionLogService.GetTrendlineReportList(filter, null, null).ToList();
                return retlst;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 获得销售走势报表
        /// </summary>
        /// <param name="lstField">筛选条件</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="dateType">时间单位</param>
        /// <param name="reportContent">报表横坐标类型</param>
        /// <param name="chartType">报表类型</param>
        /// <param name="isDetailsTotal">报表内容类型</param>
        /// <returns></returns>
        public List<TrendlineReportDto> GetTrendlineReportDtoVendor
            (List<DataFieldDto> lstField, ReportTypeEnum reportType,
            TrendlineDateTimeTypeEnum? dateType, VendorReportTrendlineContentEnum? reportContent, ChartTypeEnum chartType, bool isDetailsTotal)
        {
            // Same as GetTrendlineReportDto except that the axis content is stored in
            // VendorTrendlineReportContent.
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                filter.ReportType = reportType;
                filter.ChartType = chartType;
                filter.IsDetailsTotal = isDetailsTotal;
                if (lstField != null && lstField.Count > 0)
                {
                    filter.FieldList = lstField;
                }
                if (dateType.HasValue)
                {
                    filter.TrendlineDateTimeType = dateType.Value;
                }
                if (reportContent.HasValue)
                {
                    filter.VendorTrendlineReportContent = reportContent.Value;
                }
                var retlst = TransactionLogService.GetTrendlineReportList(filter, null, null).ToList();
                return retlst;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// Item trendline query; besides writing PluTrendlineReportContent, it differs from the
        /// other trendline methods only by passing countType as the third argument of
        /// GetTrendlineReportList.
        /// </summary>
        public List<TrendlineReportDto> GetTrendlineReportDtoPlu
            (List<DataFieldDto> lstField, int countType, ReportTypeEnum reportType,
            TrendlineDateTimeTypeEnum? dateType, PluReportTrendlineContentEnum? reportContent, ChartTypeEnum chartType, bool isDetailsTotal)
        {
            try
            {
                ReportSearchFilter filter = new ReportSearchFilter();
                filter.ReportType = reportType;
                filter.ChartType = chartType;
                filter.IsDetailsTotal = isDetailsTotal;
                if (lstField != null && lstField.Count > 0)
                {
                    filter.FieldList = lstField;
                }
                if (dateType.HasValue)
                {
                    filter.TrendlineDateTimeType = dateType.Value;
                }
                if (reportContent.HasValue)
                {
                    filter.PluTrendlineReportContent = reportContent.Value;
                }
                var retlst = TransactionLogService.GetTrendlineReportList(filter, null, countType).ToList();
                return retlst;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// 查询当前页日志记录
        /// </summary>
        /// <param name="lstDataFields"></param>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="lstDataFieldsDto"></param>
        /// <param name="sortColumn"></param>
        /// <param name="isDescending"></param>
        /// <param name="totCount"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public List<TransactionLog> LoadDatasByCondition
            (List<DataFields> lstDataFields, long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto,
               string sortColumn, bool isDescending, out long totCount, out string errText)
        {
            // Pre-processing runs before the try block, so an exception here, such as a null item
            // in the list, reaches the caller instead of being logged.
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                foreach (DataFieldDto item in lstDataFieldsDto)
                {
                    // The DataFieldDto objects belong to the caller, so the rename to
                    // TicketTradeTime changes them in place and stays visible to the caller after
                    // the call.
                    if (item.FieldName == "TradeTime")
                    {
                        item.FieldName = "TicketTradeTime";
                        // Only the first TradeTime condition is renamed; any later one keeps its
                        // old name.
                        break;
                    }
                }
                //去掉改变筛选条件GOE功能
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }

            // The out parameters are set here, after the pre-processing, so every return from the
            // try block and its catch blocks leaves them assigned.
            totCount = 0;
            errText = string.Empty;
            try
            {
                // Group roots are fields that are group roots, not mandatory and commonly visible;
                // when none qualify the method returns null with an empty errText, which separates
                // "nothing to show" from a failure.
                List<DataFields> lstDfRoot = lstDataFields.Where(p => p.IsGroupRoot == (short)Constants.On && p.IsMandatory == (short)Constants.Off && p.IsCommonVisible == (short)Constants.On).ToList();
                if (lstDfRoot == null || lstDfRoot.Count <= 0)
                {
                    totCount = 0;
                    return null;
                }
                else
                {
                    // Maps each selected root Id to a LogType code: both detail roots give
                    // Details, and Ids that match none of the five cases add nothing, so the list
                    // can hold duplicates or be empty.
                    List<object> lstRootKey = new List<object>();
                    foreach (var item in lstDfRoot)
                    {
                        if ((item.Id == "REPORT.GroupRootDetails") || (item.Id == "MISMATCH_REPORT.GroupRootDetails"))//交易记录
                        {
                            lstRootKey.Add((short)LogTypeEunm.Details);
                            continue;
                        }
                        if (item.Id == "REPORT.GroupRootDetailsVAT")//Vat交易记录
                        {
                            lstRootKey.Add((short)LogTypeEunm.DetailsVAT);
                            continue;
                        }
                        if (item.Id == "REPORT.GroupRootSubtotal")//subtotal记录
                        {
                            lstRootKey.Add((short)LogTypeEunm.Subtotal);
                            continue;
                        }
                        if (item.Id == "REPORT.GroupRootSubtotalVAT")//subtotalVAT记录
                        {
                            lstRootKey.Add((short)LogTypeEunm.SubtotalVAT);
                            continue;
                        }
                        if (item.Id == "REPORT.GroupRootPayemnt")//支付方式记录
                        {
                            lstRootKey.Add((short)LogTypeEunm.SubtotalPayment);
                            continue;
                        }
                    }
                    // A null condition list is replaced by a new one here so the LogType condition
                    // below can be added.
                    if (lstDataFieldsDto == null)
                        lstDataFieldsDto = new List<DataFieldDto>(); ;

                    // Restricts rows to the selected log types with an In condition over the
                    // collected codes, so hiding a group root hides its rows.
                    lstDataFieldsDto.Add(new DataFieldDto()
                    {
                        FieldName = "LogType",
                        DataValueList = lstRootKey.ToArray(),
                        FilterType = FieldsFilterInfo.In
                    });

                    // Requested columns are the transferred fields that are both list-visible and
                    // commonly visible; TicketTradeTime and FlowNo are added on top because the
                    // ordering and the row shading below rely on them.
                    lstDataFields = CommonCtlHelper.TransferDataFields(lstDataFields).Where(p => p.IsListVisible == (short)Constants.On && p.IsCommonVisible == (short)Constants.On).ToList();
                    List<string> filedList = lstDataFields.Select(d => d.FieldName).ToList();
                    filedList.Add("TicketTradeTime");
                    filedList.Add("FlowNo");
                    // Converts the caller's one-based row positions to zero-based ones; for
                    // example, rows 1 to 50 become 0 to 49.
                    PageCtrlDto pageCtrlDto = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                    CommonFilter filter = new CommonFilter();
                    filter.FieldList = lstDataFieldsDto;

                    //排序
                    IList<OrderByDto> orderByList = new List<OrderByDto>();
                    // The ordering is fixed and ignores sortColumn and isDescending: newest trade
                    // time first, then flow number, then the sub-keys in turn, so all rows of one
                    // transaction stay next to each other in a stable order.
                    orderByList.Add(new OrderByDto() { ColumnName = "TicketTradeTime", IsDesc = true });
                    orderByList.Add(new OrderByDto() { ColumnName = "FlowNo", IsDesc = false });
                    orderByList.Add(new OrderByDto() { ColumnName = "DetailsFlowNo", IsDesc = false });
                    orderByList.Add(new OrderByDto() { ColumnName = "LogType", IsDesc = false });
                    orderByList.Add(new OrderByDto() { ColumnName = "DetailsVatId", IsDesc = false });
                    orderByList.Add(new OrderByDto() { ColumnName = "SubNo", IsDesc = false });
                    orderByList.Add(new OrderByDto() { ColumnName = "SubtotalVatId", IsDesc = false });
                    orderByList.Add(new OrderByDto() { ColumnName = "PaymentSeqNo", IsDesc = false });

                    // The service fills pageCtrlDto while querying, which is why RecordAmount is
                    // read only after this call.
                    List<TransactionLog> retlst = TransactionLogService.SQLList(filter, orderByList, pageCtrlDto, filedList) as List<TransactionLog>;
                    // RecordAmount is the total number of matching records, which the caller uses
                    // for paging, not the number of rows on this page.
                    totCount = pageCtrlDto.RecordAmount;

                    // Alternates a shading flag at each change of FlowNo so rows of one
                    // transaction share a band; for FlowNos A, A, B, C, C the flags are true,
                    // true, false, true, true.
                    string tempFlowNo = null;
                    bool isNeedShowShadow = false;
                    if (retlst.Count > 0)
                    {
                        foreach (var item in retlst)
                        {
                            // tempFlowNo starts as null, so a first row whose FlowNo is null takes
                            // the else branch and is flagged false instead of true.
                            if (item.FlowNo != tempFlowNo)
                            {
                                isNeedShowShadow = !isNeedShowShadow;
                                item.isSameLogGroup = isNeedShowShadow;
                                tempFlowNo = item.FlowNo;
                            }
                            else
                            {
                                item.isSameLogGroup = isNeedShowShadow;
                            }
                        }
                    }

                    return retlst;
                }
            }
            catch (Spring.Data.UncategorizedAdoException err)
            {
                m_Log.Error(err);
                errText = LanguageTranslate.GetText("message_report_error_load_data");
            }
            catch (Exception err)
            {
                m_Log.Error(err);
                // Any other failure gets the general error text, and the method returns null.
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        /// <summary>
        /// 查询当前页日志记录
        /// </summary>
        /// <param name="lstDataFields"></param>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="lstDataFieldsDto"></param>
        /// <param name="sortColumn"></param>
        /// <param name="isDescending"></param>
        /// <param name="totCount"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public List<TransactionAbnormalLog> LoadTransactionAbnormalLogDatasByCondition
            (List<DataFields> lstDataFields, long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto,
               string sortColumn, bool isDescending, out long totCount, out string errText)
        {
            // TradeTime bounds are turned into DateTime values by parsing their string form; a
            // value that does not parse throws before the try block, so the caller sees that
            // exception.
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                foreach (DataFieldDto item in lstDataFieldsDto)
                {
                    if (item.FieldName == "TradeTime")
                    {
                        if (item.DataValueFrom != null)
                        {
                            item.DataValueFrom = Convert.ToDateTime(item.DataValueFrom.ToString());
                        }
                        if (item.DataValueTo != null)
                        {
                            item.DataValueTo = Convert.ToDateTime(item.DataValueTo.ToString());
                        }
                        // Only the first TradeTime condition is converted.
                        break;
                    }
                }
                //去掉改变筛选条件GOE功能
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }

            // Underscores are removed from the requested sort column; for example, Trade_Time
            // becomes TradeTime.
            if (!string.IsNullOrEmpty(sortColumn))
            {
                sortColumn = sortColumn.Replace("_", "");

            }


            totCount = 0;
            errText = string.Empty;
            try
            {
                // Without a sort column the list is ordered by TradeTime, newest first, and
                // isDescending is then not used.
                OrderByDto orderByDto = new OrderByDto();
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    orderByDto.ColumnName = sortColumn;
                    orderByDto.IsDesc = isDescending;
                }
                else
                {
                    orderByDto.ColumnName = "TradeTime";
                    orderByDto.IsDesc = true;
                }
                // Same one-based to zero-based conversion as in LoadDatasByCondition; RecordAmount
                // is read after the query for the total.
                PageCtrlDto pageCtrlDto = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                // Only columns that are list-visible and commonly visible are requested; unlike
                // the transaction log query, no extra columns are added.
                lstDataFields = CommonCtlHelper.TransferDataFields(lstDataFields).Where(p => p.IsListVisible == (short)Constants.On && p.IsCommonVisible == (short)Constants.On).ToList();
                List<string> filedList = lstDataFields.Select(d => d.FieldName).ToList();


                // The single ordering entry is wrapped in a new list because SQLList takes a list
                // of orderings.
                List<TransactionAbnormalLog> retlst = TransactionAbnormalLogService.SQLList(filter, new List<OrderByDto>() { orderByDto }, pageCtrlDto, filedList) as List<TransactionAbnormalLog>;


                totCount = pageCtrlDto.RecordAmount;
                return retlst;
            }
            catch (Exception err)
            {
                m_Log.Error(err);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        /// <summary>
        /// 查询当前页日志记录
        /// </summary>
        /// <param name="lstDataFields"></param>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="lstDataFieldsDto"></param>
        /// <param name="sortColumn"></param>
        /// <param name="isDescending"></param>
        /// <param name="totCount"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public List<TransactionCashSettleLog> LoadTransactionCashSettleLogDatasByCondition
            (List<DataFields> lstDataFields, long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto,
               string sortColumn, bool isDescending, out long totCount, out string errText)
        {
            // Same date conversion and FolderNo removal as the abnormal log query, applied to cash
            // settlement records.
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                foreach (DataFieldDto item in lstDataFieldsDto)
                {
                    if (item.FieldName == "TradeTime")
                    {
                        if (item.DataValueFrom != null)
                        {
                            item.DataValueFrom = Convert.ToDateTime(item.DataValueFrom.ToString());
                        }
                        if (item.DataValueTo != null)
                        {
                            item.DataValueTo = Convert.ToDateTime(item.DataValueTo.ToString());
                        }
                        break;
                    }
                }
                //去掉改变筛选条件GOE功能
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }

            // Underscores are stripped so a column name such as Settle_Time becomes SettleTime.
            if (!string.IsNullOrEmpty(sortColumn))
            {
                sortColumn = sortColumn.Replace("_", "");

            }


            totCount = 0;
            errText = string.Empty;
            try
            {
                // Uses the requested column and direction when one is given; otherwise orders by
                // TradeTime, newest first.
                OrderByDto orderByDto = new OrderByDto();
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    orderByDto.ColumnName = sortColumn;
                    orderByDto.IsDesc = isDescending;
                }
                else
                {
                    orderByDto.ColumnName = "TradeTime";
                    orderByDto.IsDesc = true;
                }
                PageCtrlDto pageCtrlDto = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                lstDataFields = CommonCtlHelper.TransferDataFields(lstDataFields).Where(p => p.IsListVisible == (short)Constants.On && p.IsCommonVisible == (short)Constants.On).ToList();
                List<string> filedList = lstDataFields.Select(d => d.FieldName).ToList();


                // Reads cash settlement records through TransactionCashSettleLogService with the
                // visible columns only.
                List<TransactionCashSettleLog> retlst = TransactionCashSettleLogService.SQLList(filter, new List<OrderByDto>() { orderByDto }, pageCtrlDto, filedList) as List<TransactionCashSettleLog>;


                totCount = pageCtrlDto.RecordAmount;
                return retlst;
            }
            catch (Exception err)
            {
                m_Log.Error(err);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// 查询当前页日志记录
        /// </summary>
        /// <param name="lstDataFields"></param>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="lstDataFieldsDto"></param>
        /// <param name="sortColumn"></param>
        /// <param name="isDescending"></param>
        /// <param name="totCount"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public List<TransactionCashSettleLog> LoadTransactionMismatchDatasByCondition
            (List<DataFields> lstDataFields, long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto,
               string sortColumn, bool isDescending, out long totCount, out string errText)
        {
            // Mismatch records come from the same TransactionCashSettleLogService and entity type
            // as LoadTransactionCashSettleLogDatasByCondition, with the same condition handling.
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                foreach (DataFieldDto item in lstDataFieldsDto)
                {
                    if (item.FieldName == "TradeTime")
                    {
                        if (item.DataValueFrom != null)
                        {
                            item.DataValueFrom = Convert.ToDateTime(item.DataValueFrom.ToString());
                        }
                        if (item.DataValueTo != null)
                        {
                            item.DataValueTo = Convert.ToDateTime(item.DataValueTo.ToString());
                        }
                        break;
                    }
                }
                //去掉改变筛选条件GOE功能
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }

            // The same underscore removal applies to the requested sort column.
            if (!string.IsNullOrEmpty(sortColumn))
            {
                sortColumn = sortColumn.Replace("_", "");

            }


            totCount = 0;
            errText = string.Empty;
            try
            {
                // Falls back to TradeTime, newest first, when no sort column is given.
                OrderByDto orderByDto = new OrderByDto();
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    orderByDto.ColumnName = sortColumn;
                    orderByDto.IsDesc = isDescending;
                }
                else
                {
                    orderByDto.ColumnName = "TradeTime";
                    orderByDto.IsDesc = true;
                }
                // Converts the page bounds to zero-based, and the total comes back in RecordAmount
                // after the query.
                PageCtrlDto pageCtrlDto = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                lstDataFields = CommonCtlHelper.TransferDataFields(lstDataFields).Where(p => p.IsListVisible == (short)Constants.On && p.IsCommonVisible == (short)Constants.On).ToList();
                List<string> filedList = lstDataFields.Select(d => d.FieldName).ToList();


                List<TransactionCashSettleLog> retlst = TransactionCashSettleLogService.SQLList(filter, new List<OrderByDto>() { orderByDto }, pageCtrlDto, filedList) as List<TransactionCashSettleLog>;


                totCount = pageCtrlDto.RecordAmount;
                return retlst;
            }
            catch (Exception err)
            {
                m_Log.Error(err);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        /// <summary>
        /// 查交易日志是否有记录
        /// </summary>
        /// <param name="dfd"></param>
        /// <returns></returns>
        public List<TransactionLogCheckDto> GetAllTransactionLogCheckDto(DataFieldDto dfd)
        {
            // When dfd is null the check runs with the filter's default field list.
            try
            {
                CommonFilter filter = new CommonFilter();
                if (dfd != null)
                {
                    filter.FieldList = new List<DataFieldDto>() { dfd };
                }
                // Calls CheckTLog with this filter and copies the returned rows into a List.
                return TransactionLogService.CheckTLog(filter).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得系统的Vat税务个数
        /// </summary>
        /// <returns></returns>
        public List<TaxRule> GetAllVat()
        {
            // Reads every tax rule with no filter, sorted by TaxNo ascending; a failure returns
            // null straight from the catch block.
            try
            {
                OrderByDto orderByDto = new OrderByDto();
                orderByDto.ColumnName = "TaxNo";
                orderByDto.IsDesc = false;
                List<OrderByDto> orderByList = new List<OrderByDto>();
                orderByList.Add(orderByDto);
                return TaxRuleService.List(null, orderByList).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }

        }

     
        #region 自定义栏位设定

        /// <summary>
        /// 取得需要显示出的栏位
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        public List<DataFields> LoadDataFieldsByModule(string moduleName)
        {
            // Selects column definitions whose DataType equals the module name, sorted by
            // FieldOrder ascending.
            try
            {
                OrderByDto orderByDto = new OrderByDto();
                orderByDto.ColumnName = "FieldOrder";
                orderByDto.IsDesc = false;

                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>(){
                    new DataFieldDto(){FieldName = "DataType",DataValue = moduleName,SearchMethod = FieldsSearchMode.Equal,FilterType = FieldsFilterInfo.And,FieldType = (int)FieldTypeEnum.stringType}
                };//子对象的筛选条件
                List<DataFields> lstDataFields = DataFieldsService.List(filter, new List<OrderByDto>() { orderByDto }).ToList();
                if (lstDataFields != null && lstDataFields.Count > 0)
                {
                    foreach (DataFields item in lstDataFields)
                    {
                        // Each CaptionName is overwritten with its translated text, so the
                        // returned entities carry display text, not the key they were loaded with.
                        item.CaptionName = LanguageTranslate.GetText(item.CaptionName);
                    }
                }                   
               
                // An empty result is returned as an empty list; only an exception yields null.
                return lstDataFields;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

       /// <summary>
        /// 取得需要显示出的栏位
       /// </summary>
       /// <param name="moduleType"></param>
        /// <returns></returns>
        public List<DataFields> LoadDataFieldsByModule(DataTypeEnum moduleType)
        {
            // The enum overload passes the enum member's name as the DataType value to the string
            // overload.
            return LoadDataFieldsByModule(moduleType.ToString());
        }

        /// <summary>
        /// 更新相关字段栏位信息
        /// </summary>
        /// <param name="filedList"></param>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public void UpdateDataFields(List<DataFields> filedList, out string errorText)
        {
            // errorText is empty on success and holds the general error text only when the update
            // throws.
            errorText = "";
            try
            {
                DataFieldsService.Update(filedList);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);              
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
        }

        #endregion

        #region [筛选条件]
        /// <summary>
        /// 加载秤列表
        /// </summary>
        /// <returns></returns>
        public List<Scale> LoadScaleList()
        {
            try
            {
                // Scales are limited to FolderNo 0, DeleteFlag 0 and IsEnabled equal to
                // Constants.On, and no ordering is passed.
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>(){
                new DataFieldDto(){FieldName = "FolderNo",DataValue = (int)0,SearchMethod = FieldsSearchMode.Equal,FilterType = FieldsFilterInfo.And,FieldType = (int)FieldTypeEnum.intType},
                new DataFieldDto(){FieldName = "DeleteFlag",DataValue = (short)0,SearchMethod = FieldsSearchMode.Equal,FilterType = FieldsFilterInfo.And,FieldType = (int)FieldTypeEnum.shortType},
                   new DataFieldDto(){FieldName = "IsEnabled",DataValue = (short)Constants.On,SearchMethod = FieldsSearchMode.Equal,FilterType = FieldsFilterInfo.And,FieldType = (int)FieldTypeEnum.shortType}};
                List<Scale> lstScale = ScaleService.List(filter, null).ToList();
                return lstScale;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 取得店铺部门或组查询列表
        /// </summary>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public List<Domain.Entity.Store> GetStoreDeptGrupScales(out string errorText)
        {
            // errorText is cleared first so it is empty on every successful return.
            errorText = string.Empty;
            try
            {
                // The INI setting chooses the tree: store group tree when it says group,
                // department tree otherwise.
                if (IniSetting.IsByGroup())
                {
                    
                    return ScaleService.GetStoreGroupTreeList().ToList();
                }
                else
                {
                    return ScaleService.GetStoreDeptTreeList().ToList();
                }
            }
            catch (Exception err)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(err);
                return null;
            }
        }

        #endregion

        #region 取得LicFeature中的条目

        /// <summary>
        /// 加载分析许可条目
        /// </summary>
        /// <returns></returns>
        public List<LicFeature> LoadAllLicFeatures()
        {
            try
            {
                // Only enabled features are returned, sorted by FeatureOrder ascending; a failure
                // is logged and returns null.
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>()
                {//查的是系统正使用的条目
                    new DataFieldDto(){FieldName = "IsEnabled",DataValue = (short)Constants.On,SearchMethod = FieldsSearchMode.Equal,FilterType = FieldsFilterInfo.And,FieldType = (int)FieldTypeEnum.shortType},
                };
                OrderByDto orderByDto = new OrderByDto();
                orderByDto.ColumnName = "FeatureOrder";
                orderByDto.IsDesc = false;
                return LicFeatureService.List(filter, new List<OrderByDto>() { orderByDto }).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }

        #endregion
        
    }
}
