/*
 * Service contract for TransactionLog entities that adds report queries returning their own DTO
 * lists, a log check and UpdatePluGroupNo.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ITransactionLogService : IService<TransactionLog, IDataFilter, string>, ISupportBatchService<TransactionLog>
    {
        /// <summary>
        /// The report queries take a filter and orderings but no paging control, so each returns
        /// its whole result.
        /// </summary>
        IList<SalesReportDto> GetSalesReportList(IDataFilter filter, IList<OrderByDto> orders);
        IList<PluReportDto> GetPluReportList(IDataFilter filter, IList<OrderByDto> orders);
        /// <summary>
        /// The trendline report alone takes an extra nullable int, countType.
        /// </summary>
        IList<TrendlineReportDto> GetTrendlineReportList(IDataFilter filter, IList<OrderByDto> orders, int? countType);
        IList<VendorReportDto> GetVendorReportList(IDataFilter filter, IList<OrderByDto> orders);
        IList<VatReportDto> GetVatReportList(IDataFilter filter, IList<OrderByDto> orders);
        /// <summary>
        /// CheckTLog takes the filter alone, with no ordering.
        /// </summary>
        IList<TransactionLogCheckDto> CheckTLog(IDataFilter filter);
        /// <summary>
        /// UpdatePluGroupNo takes one string, cusSql, and returns nothing.
        /// </summary>
        void UpdatePluGroupNo(string cusSql);
    }
}
