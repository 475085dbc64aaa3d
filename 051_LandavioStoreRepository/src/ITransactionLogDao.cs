/*
 * Declares data access for TransactionLog. It adds a log check, five report queries and a
 * group-number update. Each report method takes an IDataFilter and a list of OrderByDto for
 * sorting, and returns its own DTO list type. The check takes only the filter.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ITransactionLogDao : IDao<TransactionLog, IDataFilter, string>, ISupportBatchDao<TransactionLog>
    {
        /// <summary>
        /// Takes the filter without ordering and returns TransactionLogCheckDto rows.
        /// </summary>
        IList<TransactionLogCheckDto> CheckTLog(IDataFilter filter);
        /// <summary>
        /// Returns PluReportDto rows, sorted by the given OrderByDto list.
        /// </summary>
        IList<PluReportDto> GetPluReportList(IDataFilter filter, IList<OrderByDto> orders);
        /// <summary>
        /// Returns SalesReportDto rows, with the same filter and order arguments as the other
        /// reports.
        /// </summary>
        IList<SalesReportDto> GetSalesReportList(IDataFilter filter, IList<OrderByDto> orders);
        IList<TrendlineReportDto> GetTrendlineReportList(IDataFilter filter, IList<OrderByDto> orders);
        /// <summary>
        /// Returns VatReportDto rows.
        /// </summary>
        IList<VatReportDto> GetVatReportList(IDataFilter filter, IList<OrderByDto> orders);
        IList<VendorReportDto> GetVendorReportList(IDataFilter filter, IList<OrderByDto> orders);
        /// <summary>
        /// Takes one string named cusSql and returns nothing.
        /// </summary>
        void UpdatePluGroupNo(string cusSql);
    }
}
