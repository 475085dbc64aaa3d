/*
 * Turns report rows fetched by the transaction-log data access object into report lists, rounding
 * each nullable money field to the configured precision IniSetting.PriceDigist. The sales, PLU,
 * vendor and VAT reports share one pattern: they query only when the filter is a
 * ReportSearchFilter, and otherwise return an empty list. The trendline report also rewrites each
 * row's KeyValue, groups rows by it, and inserts points for time slots missing from the filter's
 * TicketTradeTime range. The DAO lives in the base class's DefaultDao and is reached through the
 * TransactionLogDao property, so it must be set before any report call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    ///<summary>
    ///事务日志接口实现
    ///</summary>
    public class TransactionLogServiceImpl : BaseService<TransactionLog, IDataFilter, string>, ITransactionLogService
    {
        #region ITransactionLogService 成员

        #region [02]销售报表
        [Transaction]
        public IList<SalesReportDto> GetSalesReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            // Any other filter type skips the DAO entirely and falls through to the empty list at
            // the end.
            ReportSearchFilter reportFilter = filter as ReportSearchFilter;
            if (reportFilter != null)
            {
                IList<SalesReportDto> list = TransactionLogDao.GetSalesReportList(filter, orders);
                // Count is read on the DAO result, so the DAO must return a list, not null.
                if (list.Count > 0)
                {
                    // Precision is read once per call; with PriceDigist 2, a total of 10.126
                    // becomes 10.13.
                    int priceDigist = IniSetting.PriceDigist;
                    foreach (SalesReportDto model in list)
                    {
                        // A null total stays null rather than becoming zero; the same rule holds
                        // for each field below.
                        model.SalesTotal = model.SalesTotal.HasValue ? Math.Round(model.SalesTotal.Value, priceDigist) : model.SalesTotal;
                        model.ServiceTotal = model.ServiceTotal.HasValue ? Math.Round(model.ServiceTotal.Value, priceDigist) : model.ServiceTotal;
                        model.PrepackTotal = model.PrepackTotal.HasValue ? Math.Round(model.PrepackTotal.Value, priceDigist) : model.PrepackTotal;
                        model.RefundTotal = model.RefundTotal.HasValue ? Math.Round(model.RefundTotal.Value, priceDigist) : model.RefundTotal;
                        model.SelfServiceTotal = model.SelfServiceTotal.HasValue ? Math.Round(model.SelfServiceTotal.Value, priceDigist) : model.SelfServiceTotal;
                        model.VatTotal = model.VatTotal.HasValue ? Math.Round(model.VatTotal.Value, priceDigist) : model.VatTotal;
                    }
                }
                return list;
            }
            // Callers get an empty list, never null, for a non-report filter.
            return new List<SalesReportDto>();
        }
        #endregion

        #region [10]PLU报表
        [Transaction]
        public IList<PluReportDto> GetPluReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            ReportSearchFilter reportFilter = filter as ReportSearchFilter;
            if (reportFilter != null)
            {
                IList<PluReportDto> list = null;
                list = TransactionLogDao.GetPluReportList(filter, orders);
                // Rounds the sales, void, refund and write-off totals in the same way as the sales
                // report.
                if (list.Count > 0)
                {
                    int priceDigist = IniSetting.PriceDigist;
                    foreach (PluReportDto model in list)
                    {
                        model.SalesTotal = model.SalesTotal.HasValue ? Math.Round(model.SalesTotal.Value, priceDigist) : model.SalesTotal;
                        model.VoidTotal = model.VoidTotal.HasValue ? Math.Round(model.VoidTotal.Value, priceDigist) : model.VoidTotal;
                        model.RefundTotal = model.RefundTotal.HasValue ? Math.Round(model.RefundTotal.Value, priceDigist) : model.RefundTotal;
                        model.WriteOffTotal = model.WriteOffTotal.HasValue ? Math.Round(model.WriteOffTotal.Value, priceDigist) : model.WriteOffTotal;
                    }
                }
                return list;
            }
            return new List<PluReportDto>();
        }
        #endregion

        #region [11]Trendline报表
        [Transaction]
        public IList<TrendlineReportDto> GetTrendlineReportList(IDataFilter filter, IList<OrderByDto> orders, int? countType)
        {
            // Unlike the other reports, the cast is not checked: the result goes straight to the
            // DAO, and FieldList and TrendlineDateTimeType are read later, so callers must pass a
            // ReportSearchFilter.
            ReportSearchFilter reportFilter = filter as ReportSearchFilter;
            IList<TrendlineReportDto> list = null;
            List<TrendlineReportDto> listFilled = new List<TrendlineReportDto>();
            list = TransactionLogDao.GetTrendlineReportList(reportFilter, orders);

            #region 整理KeyValue值
            // countType 1 keeps the second comma-separated part of KeyValue and countType 2 keeps
            // the third, so "A,B,C" becomes "B" or "C". Those cases need enough parts to index.
            // Any other value, including null, leaves KeyValue as returned.
            if (countType == 1 && countType != null)
            {
                foreach (TrendlineReportDto item in list)
                {
                    string[] strs = item.KeyValue.Split(',');
                    item.KeyValue = strs[1];
                }
            }
            else if (countType == 2 && countType != null)
            {
                foreach (TrendlineReportDto item in list)
                {
                    string[] strs = item.KeyValue.Split(',');
                    item.KeyValue = strs[2];
                }
            }
            #endregion

            #region 整理DataValue值
            if (list.Count > 0)
            {
                int priceDigist = IniSetting.PriceDigist;
                foreach (TrendlineReportDto item in list)
                {
                    // Rounds each point's value after the keys are rewritten; a null value stays
                    // null.
                    item.DataValue = item.DataValue.HasValue ? Math.Round(item.DataValue.Value, priceDigist) : item.DataValue;
                }
            }
            #endregion

            #region 补齐缺漏的时间点
            if (list.Count > 0)
            {
                #region 整理keyvalue分组
                // Builds one series per distinct KeyValue, keeping each series in the DAO's row
                // order.
                Dictionary<string, List<TrendlineReportDto>> dic = new Dictionary<string, List<TrendlineReportDto>>();
                foreach (var dto in list)
                {
                    //没有KeyValue
                    if (dto.KeyValue == null)
                    {
                        // When a row has no key, the whole list is copied under the literal key
                        // "null" and grouping stops, so rows after it are not split by key.
                        dic["null"] = list.ToList();
                        break;
                    }
                    //C/R有КeyValue
                    else if (dic.ContainsKey(dto.KeyValue))
                    {
                        dic[dto.KeyValue].Add(dto);
                    }
                    else
                    {
                        dic.Add(dto.KeyValue, new List<TrendlineReportDto> { dto });
                    }
                }
                #endregion

                #region 依分组次序补齐缺漏的时间点
                foreach (KeyValuePair<string, List<TrendlineReportDto>> kvp in dic)
                {                    
                    //已经存在的数据
                    IList<TrendlineReportDto> existTripList = kvp.Value;
                    // Sorting by time makes the inserts at index i-1 below line up with slot
                    // order.
                    existTripList = existTripList.OrderBy(d => d.TicketTradeTime).ToList();

                    #region 补上keyvalue一組缺漏的时间点
                    //先找时区区间
                    DateTime minDate = DateTime.Now;
                    DateTime maxDate = DateTime.Now;
                    // The slot range comes from the filter's TicketTradeTime field, whose bounds
                    // must be DateTime values. Without that field, both bounds keep the current
                    // time.
                    foreach (var date in reportFilter.FieldList)
                    {
                        if (date.FieldName == "TicketTradeTime")
                        {
                            minDate = (DateTime)date.DataValueFrom;
                            maxDate = (DateTime)date.DataValueTo;
                        }
                    }
                    // The latest existing point decides whether a gap gets a zero or is left
                    // blank. Each point in the group needs a TicketTradeTime for .Value to
                    // succeed.
                    DateTime queryMaxDate = existTripList.Max(b => b.TicketTradeTime).Value;
                    DateTime queryMinDate = existTripList.Min(b => b.TicketTradeTime).Value;
                    IList<DateTime> existDateList = existTripList.Select(d => d.TicketTradeTime.Value).ToList();

                    #region 区间细分点段
                    // intType is the number of slots to check, and isBefou marks the "last/this"
                    // ranges. This30D and Next30D take the day of the range end, so a range ending
                    // on the 31st gives 31 slots. With no TrendlineDateTimeType there are zero
                    // slots, and the group is added as it is.
                    int intType = 0;
                    bool isBefou = false;
                    if (reportFilter.TrendlineDateTimeType != null)
                    {
                        switch ((TrendlineDateTimeTypeEnum)reportFilter.TrendlineDateTimeType)
                        {
                            //前24小时
                            case TrendlineDateTimeTypeEnum.Last24H:
                                intType = 24;
                                isBefou = true;
                                break;
                            //后24小时
                            case TrendlineDateTimeTypeEnum.Next24H:
                                intType = 24;
                                isBefou = false;
                                break;
                            //前7天
                            case TrendlineDateTimeTypeEnum.Last7D:
                                intType = 7;
                                isBefou = true;
                                break;
                            //后7天
                            case TrendlineDateTimeTypeEnum.Next7D:
                                intType = 7;
                                isBefou = false;
                                break;
                            //整月
                            case TrendlineDateTimeTypeEnum.This30D:
                                intType = maxDate.Day;
                                isBefou = true;
                                break;
                            //后30天
                            case TrendlineDateTimeTypeEnum.Next30D:
                                intType = maxDate.Day;
                                isBefou = false;
                                break;
                            //前12个月
                            case TrendlineDateTimeTypeEnum.Last12M:
                                intType = 12;
                                isBefou = true;
                                break;
                            //后12个月
                            case TrendlineDateTimeTypeEnum.Next12M:
                                intType = 12;
                                isBefou = false;
                                break;
                        }
                    }
                    //逐点比对
                    for (int i = 1; i <= intType; i++)
                    {
                        // Slot i is minDate plus i-1 hours, days or months; for Last7D starting 1
                        // May, the slots are 1 May to 7 May. A point counts as present only on an
                        // exact DateTime match, including its time part.
                        DateTime curDateTime = minDate;
                        if (reportFilter.TrendlineDateTimeType != null)
                        {
                            //按小时递增
                            switch ((TrendlineDateTimeTypeEnum)reportFilter.TrendlineDateTimeType)
                            {
                                case TrendlineDateTimeTypeEnum.Last24H:
                                case TrendlineDateTimeTypeEnum.Next24H:
                                    curDateTime = minDate.AddHours(i - 1);
                                    break;
                                //按天递增
                                case TrendlineDateTimeTypeEnum.Last7D:
                                case TrendlineDateTimeTypeEnum.Next7D:
                                case TrendlineDateTimeTypeEnum.This30D:
                                case TrendlineDateTimeTypeEnum.Next30D:
                                    curDateTime = minDate.AddDays(i - 1);
                                    break;
                                //按月递增
                                case TrendlineDateTimeTypeEnum.Last12M:
                                case TrendlineDateTimeTypeEnum.Next12M:
                                    curDateTime = minDate.AddMonths(i - 1);
                                    break;
                            }
                        }
                        //如果列表中缺少该点，则前面补充0数据 
                        if (existDateList.Where(d => d == curDateTime).Count() == 0)
                        {
                            // A missing slot gets DataValue 0 when it is no later than the latest
                            // point, or in any "next" range. Otherwise it gets no value. For
                            // Last7D with data on days 1 and 3, day 2 gets 0 and days 4 to 7 stay
                            // blank.
                            if (curDateTime <= queryMaxDate || isBefou == false)
                            {
                                // Inserting at i-1 puts the point at its slot position, since each
                                // earlier slot already holds an existing or inserted point when
                                // every existing point sits on a slot.
                                existTripList.Insert(i - 1, new TrendlineReportDto
                                {
                                    TicketTradeTime = curDateTime,
                                    DataValue = 0,
                                    KeyValue = kvp.Key
                                });
                            }
                            //晚于最后数据的补点不填数值
                            else
                            {
                                existTripList.Insert(i - 1, new TrendlineReportDto
                                {
                                    TicketTradeTime = curDateTime,
                                    KeyValue = kvp.Key
                                });
                            }
                        }
                    }
                    // Each filled series is appended in dictionary order, so series stay
                    // contiguous in the result.
                    listFilled.AddRange(existTripList);
                    #endregion 
                    #endregion
                }
            }
            #endregion
            #endregion
            // If the DAO returns no rows, the result is an empty list.
            return listFilled;
        }
        #endregion
        
        #region [07]Vendor分类报表
        [Transaction]
        public IList<VendorReportDto> GetVendorReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            ReportSearchFilter reportFilter = filter as ReportSearchFilter;
            if (reportFilter != null)
            {
                IList<VendorReportDto> list = null;
                list = TransactionLogDao.GetVendorReportList(filter, orders);
                if (list.Count > 0)
                {
                    int priceDigist = IniSetting.PriceDigist;
                    foreach (VendorReportDto model in list)
                    {
                        // Only the sales and void totals are rounded for vendor rows.
                        model.SalesTotal = model.SalesTotal.HasValue ? Math.Round(model.SalesTotal.Value, priceDigist) : model.SalesTotal;
                        model.VoidTotal = model.VoidTotal.HasValue ? Math.Round(model.VoidTotal.Value, priceDigist) : model.VoidTotal;
                    }
                }
                return list;
            }
            return new List<VendorReportDto>();
        }
        #endregion

        #region [09]VAT报表
        [Transaction]
        public IList<VatReportDto> GetVatReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            ReportSearchFilter reportFilter = filter as ReportSearchFilter;
            if (reportFilter != null)
            {
                IList<VatReportDto> list = null;
                list = TransactionLogDao.GetVatReportList(filter, orders);
                if (list.Count > 0)
                {
                    int priceDigist = IniSetting.PriceDigist;
                    foreach (VatReportDto model in list)
                    {
                        // Only the VAT value is rounded; other fields pass through as the DAO
                        // returned them.
                        model.VatValue = model.VatValue.HasValue ? Math.Round(model.VatValue.Value, priceDigist) : model.VatValue;                        
                    }
                }
                return list;
            }
            return new List<VatReportDto>();
        }
        #endregion

        [Transaction]
        public IList<TransactionLogCheckDto> CheckTLog(IDataFilter filter)
        {
            // Returns the DAO's check rows as they are, with no filter type test and no rounding.
            return TransactionLogDao.CheckTLog(filter);
        }
        [Transaction]
        public void UpdatePluGroupNo(string cusSql)
        {
            // Hands the given SQL text to the DAO unchanged.
            TransactionLogDao.UpdatePluGroupNo(cusSql);
        }

        public ITransactionLogDao TransactionLogDao
        {
            // A cast view of the base class's DefaultDao, so setting either one changes both.
            get { return (ITransactionLogDao)this.DefaultDao; }
            set { this.DefaultDao = value; }
        }
        #endregion
    }
}
