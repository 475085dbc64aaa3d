/*
 * Reads the transaction log through NHibernate to produce sales, vendor, PLU and VAT reports, and
 * checks ticket numbers for gaps. The GetConditioned and GetSQLByFilter overrides take the special
 * PriceChanged and KeyValue filter fields, which compare two columns or match lists of value
 * pairs, and pass the remaining fields to the base class on a copied field list. GetReportCriteria
 * builds one grouped projection query whose columns depend on the report type and on whether a
 * chart, details table or trendline is wanted. Each Get*ReportList method runs that query and maps
 * the column aliases onto its DTO. GetPluNameReport and CheckTLog instead build PostgreSQL text
 * queries from the filter's where clause, rewriting entity property paths into column names.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate.Type;
using Spring.Stereotype;

#endregion

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 事务日志DAO实现类。
    /// </summary>
    [Repository]
    public class TransactionLogHibernateDao : HibernateDao<TransactionLog, IDataFilter, string>, ITransactionLogDao
    {
        /// <summary>
        /// Turns two special filter fields into criteria restrictions and hands all remaining
        /// fields to the base class. The work is done on a fresh CommonFilter holding the same
        /// field references, so removing consumed fields afterwards does not shrink the caller's
        /// list. A null filter returns the criteria unchanged.
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            if (filter != null)
            {
                CommonFilter commonFilter = new CommonFilter();
                // Precondition: a non-null filter must be a CommonFilter; for any other type the
                // as-cast yields null and reading FieldList throws NullReferenceException.
                if ((filter as CommonFilter).FieldList != null)
                {
                    foreach (var field in (filter as CommonFilter).FieldList)
                    {
                        commonFilter.FieldList.Add(field);
                    }
                }

                // An empty field list skips the scan and goes straight to the base with nothing to
                // translate.
                if (commonFilter != null && commonFilter.FieldList != null && commonFilter.FieldList.Count > 0)
                {
                    // Consumed fields are collected here and removed only after the scan, because
                    // removing from the list while the foreach is still enumerating it would
                    // disturb the enumeration.
                    IList<DataFieldDto> removeFieldList = new List<DataFieldDto>();
                    foreach (var field in commonFilter.FieldList)
                    {
                        // A PriceChanged field becomes a comparison between two properties of the
                        // same row, not a comparison with a constant, which the generic base
                        // handling does not build.
                        if (field.FieldName == "PriceChanged")
                        {
                            // The value is compared by its string form with the string of short 1,
                            // which is "1". So a DataValue of 1 (short, int or the string "1")
                            // adds DetailsUnitPrice <> DetailsOldPrice, and 0 or any other value
                            // adds equality. A null DataValue throws here.
                            if (field.DataValue.ToString() == ((short) 1).ToString())
                            {
                                criteria = criteria.Add(Restrictions.NotEqProperty("DetailsUnitPrice",
                                    "DetailsOldPrice"));

                            }
                            else
                            {
                                criteria = criteria.Add(Restrictions.EqProperty("DetailsUnitPrice",
                                    "DetailsOldPrice"));
                            }
                            removeFieldList.Add(field);
                            // Leaving the loop ends the whole scan, so a KeyValue field placed
                            // after PriceChanged in the list is not consumed here and goes on to
                            // the base with the other fields.
                            break;
                        }
                        else if (field.FieldName == "KeyValue")
                        {
                            // Precondition for KeyValue: the filter must be a ReportSearchFilter,
                            // otherwise the cast yields null and reading ReportType throws.
                            ReportSearchFilter reportSearchFilter = filter as ReportSearchFilter;
                            // Report types other than VAT, PLU and Vendor add no restriction, yet
                            // the KeyValue field is still consumed below.
                            switch (reportSearchFilter.ReportType)
                            {
                                case ReportTypeEnum.VatReport:

                                    // DataValueList must be an array of VatReportDto; each element
                                    // adds one "VatNo and VatPercent" pair and the pairs are
                                    // joined with OR. Example: elements (1, 8) and (2, 10) match
                                    // rows with SubtotalVatId 1 and SubtotalVatValue 8, or
                                    // SubtotalVatId 2 and SubtotalVatValue 10.
                                    var orVatList = Restrictions.Disjunction();
                                    foreach (var dataValue in (field.DataValueList as Array))
                                    {
                                        VatReportDto vat = dataValue as VatReportDto;
                                        orVatList.Add(Restrictions.And(Restrictions.Eq(
                                          "SubtotalVatId", vat.VatNo), Restrictions.Eq(
                                            "SubtotalVatValue", vat.VatPercent)));
                                    }
                                    criteria = criteria.Add(orVatList);

                                    break;

                                case ReportTypeEnum.PLUReport:

                                    // Same pattern for PLU: each PluReportDto supplies a (PluNo,
                                    // DeptNo) pair matched against DetailsPluNo and
                                    // DetailsDepartmentId, and a row passes if it matches any
                                    // pair.
                                    var orPluList = Restrictions.Disjunction();
                                    foreach (var dataValue in (field.DataValueList as Array))
                                    {
                                        PluReportDto plu = dataValue as PluReportDto;
                                        orPluList.Add(Restrictions.And(Restrictions.Eq(
                                                      "DetailsPluNo", plu.PluNo), Restrictions.Eq(
                                                        "DetailsDepartmentId", plu.DeptNo)));
                                    }
                                    criteria = criteria.Add(orPluList);
                                    break;

                                case ReportTypeEnum.VendorReport:

                                    // For the vendor report each VendorReportDto contributes only
                                    // its VendorNo, so the disjunction is a plain list of accepted
                                    // UserId values.
                                    var orUserList = Restrictions.Disjunction();

                                    foreach (var dataValue in (field.DataValueList as Array))
                                    {
                                        VendorReportDto vendor = dataValue as VendorReportDto;
                                        orUserList.Add(Restrictions.Eq("UserId", vendor.VendorNo));

                                    }
                                  

                                    criteria = criteria.Add(orUserList);
                                    break;
                            }

                            // The KeyValue field is marked consumed whatever the report type, so
                            // the base never sees it.
                            removeFieldList.Add(field);
                        }

                    }
                    // With enumeration finished, the consumed fields can be dropped from the copy;
                    // Remove works on the same references that were added at the top.
                    foreach (var field in removeFieldList)
                    {
                        commonFilter.FieldList.Remove(field);
                    }
                }

                // Only the fields that were not consumed reach the generic translation, so
                // PriceChanged and KeyValue are never applied twice.
                criteria = base.GetConditioned(criteria, commonFilter);
            }
            return criteria;
        }


        /// <summary>
        /// Builds the where-clause text for a filter. The PriceChanged field is turned into raw SQL
        /// here, and everything else comes from the base using a copied field list. Returns null
        /// for a null filter.
        /// </summary>
        protected override string GetSQLByFilter(IDataFilter filter)
        {
            if (filter != null)
            {
                // Stays null unless a PriceChanged field is found, which is how the code below
                // knows whether to append anything.
                string whereSQL = null;
                CommonFilter commonFilter = new CommonFilter();
                // Precondition: the filter is a CommonFilter with a non-null FieldList, since the
                // loop reads it directly.
                foreach (var field in (filter as CommonFilter).FieldList)
                {
                    commonFilter.FieldList.Add(field);
                }

                if (commonFilter != null && commonFilter.FieldList != null && commonFilter.FieldList.Count > 0)
                {

                    foreach (var field in commonFilter.FieldList)
                    {
                        if (field.FieldName == "PriceChanged")
                        {
                            // As in GetConditioned, a value whose string form is "1" selects the
                            // inequality and any other value selects equality. Appending to the
                            // null string yields just the condition text.
                            if (field.DataValue.ToString() == ((short) 1).ToString())
                            {
                                whereSQL += "TransactionLog.DetailsUnitPrice<>TransactionLog.DetailsOldPrice";

                            }
                            else
                            {
                                whereSQL += "TransactionLog.DetailsUnitPrice=TransactionLog.DetailsOldPrice";
                            }
                            // Removing during the foreach is followed at once by break, so the
                            // enumeration never advances over the changed list; it also means only
                            // the first PriceChanged field is used.
                            commonFilter.FieldList.Remove(field);
                            break;
                        }

                    }
                }
                // The base builds its clause from the fields left after the removal.
                string sql = base.GetSQLByFilter(commonFilter);
                // With a base clause present, the price condition is joined with " and ";
                // otherwise it becomes the whole clause. Example: the base returns an empty string
                // and the value is 1, giving " where
                // TransactionLog.DetailsUnitPrice<>TransactionLog.DetailsOldPrice".
                if (whereSQL != null)
                {
                    if (!String.IsNullOrEmpty(sql))
                    {
                        sql += " and " + whereSQL;
                    }
                    else
                    {
                        sql = " where " + whereSQL;
                    }
                }
                return sql;
            }
            return null;
        }


        /// <summary>
        /// 功能描述：报表查询
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <param name="orders">排序器集合</param>
        /// <returns>報表查詢</returns>
        public ICriteria GetReportCriteria(IDataFilter filter, IList<OrderByDto> orders)
        {

            ISession sessionNow = CurrentSession;
            // Starts from the criteria that PrepareCriteria builds from the filter and orders.
            // Everything below only adds projections, grouping, ordering and the final LogType
            // restriction to it.
            ICriteria criteria = PrepareCriteria(filter, orders);


            // Collects every selected and grouped column. The aliases are the property names the
            // result transformers fill later, so renaming an alias breaks the mapping into the
            // DTO.
            ProjectionList proList = Projections.ProjectionList();
            // Gathers the LogType values this report reads; they become one IN restriction when
            // the criteria is returned.
            List<int> logTypeList = new List<int>();

            // Set only in trendline mode, from the filter, and then used to pick the time bucket
            // size.
            TrendlineDateTimeTypeEnum? trendTimeType = null;// 初始化趋势线图和时间类型
            // Precondition: filter must be a ReportSearchFilter; otherwise this is null and
            // reading ReportType throws.
            ReportSearchFilter searchFilter = filter as ReportSearchFilter;

            #region 根据报表类型区分查询语句
            switch (searchFilter.ReportType)
            {
                case ReportTypeEnum.SalesReport:


                    #region Sales Report查询语句
                    // Chart mode of the sales report is a breakdown by payment method: one row per
                    // PaymentMethodId with the summed PaymentValue and, because the name is not
                    // grouped, the maximum PaymentName as its representative. None of the later
                    // sales blocks apply to Chart, so these are its only columns.
                    if (searchFilter.ChartType == ChartTypeEnum.Chart)//図示
                    {
                        proList = proList.Add(Projections.GroupProperty("PaymentMethodId").As("PaymentMethodId"))
                        .Add(Projections.Sum("PaymentValue").As("PaymentValue"))
                        .Add(Projections.Max("PaymentName").As("PaymentName"));
                        logTypeList.Add((int)LogTypeEunm.SubtotalPayment);
                    }
                    else//帳票
                    {
                        if (searchFilter.ChartType == ChartTypeEnum.Details)
                        {
                            // IsDetailsTotal must have a value in Details mode, because .Value
                            // throws InvalidOperationException on null. When it is false the
                            // totals are split per ScaleNo; when true, one total row covers all
                            // scales.
                            if (!searchFilter.IsDetailsTotal.Value)
                            {
                                proList = proList.Add(Projections.GroupProperty("ScaleNo").As("ScaleNo"));
                            }
                            // Each total is a SUM over a CASE: rows with OperateType Common and a
                            // listed SalesType add the named amount, and all other rows add
                            // FormulaDecimalField. The service, prepack and self-service totals
                            // each take one SalesType. VatTotal takes all three and sums
                            // SubtotalVatTotal instead of SubtotalPriceToPay. SalesType is
                            // compared with the string forms of the enum numbers.
                            proList = proList
                                      .Add(Projections.Sum(
                                          Projections.Conditional(
                                              Restrictions.And(
                                                  Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                                  Restrictions.In("SalesType", new List<string>() { 
                                                  ((int)SalesTypeEunm.Common).ToString() }.ToArray())
                                                  ), Projections.Property("SubtotalPriceToPay"),
                            Projections.Property("FormulaDecimalField"))
                             ).As("ServiceTotal"))
                                       .Add(Projections.Sum(
                                          Projections.Conditional(
                                              Restrictions.And(
                                                  Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                                  Restrictions.In("SalesType", new List<string>() { 
                                                  ((int)SalesTypeEunm.Prepack).ToString() }.ToArray())
                                                  ), Projections.Property("SubtotalPriceToPay"),
                            Projections.Property("FormulaDecimalField"))
                             ).As("PrepackTotal"))
                                      .Add(Projections.Sum(
                                          Projections.Conditional(
                                              Restrictions.And(
                                                  Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                                  Restrictions.In("SalesType", new List<string>() { 
                                                  ((int)SalesTypeEunm.SelfService).ToString() }.ToArray())
                                                  ), Projections.Property("SubtotalPriceToPay"),
                            Projections.Property("FormulaDecimalField"))
                             ).As("SelfServiceTotal"))
                                       .Add(Projections.Sum(
                                          Projections.Conditional(
                                              Restrictions.And(
                                                  Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                                  Restrictions.In("SalesType", new List<string>() { 
                                                  ((int)SalesTypeEunm.Common).ToString(),
                                                  ((int)SalesTypeEunm.Prepack).ToString(),
                                                  ((int)SalesTypeEunm.SelfService).ToString()
                                                  }.ToArray())
                                                  ), Projections.Property("SubtotalVatTotal"),
                            Projections.Property("FormulaDecimalField"))
                             ).As("VatTotal"));

                            // Details reads both subtotal rows and SubtotalVAT rows; the
                            // transaction count below limits itself to Subtotal rows with its own
                            // LogType condition.
                            logTypeList.Add((int)LogTypeEunm.Subtotal);
                            logTypeList.Add((int)LogTypeEunm.SubtotalVAT);
                        }
                        else if (searchFilter.ChartType == ChartTypeEnum.Trendline)
                        {
                            // A sales trendline reads only subtotal rows, and its single value
                            // column is chosen below by SalesTrendlineReportContent.
                            logTypeList.Add((int)LogTypeEunm.Subtotal);
                        }

                    }




                    // The three blocks below serve both Details and Trendline. In Details all
                    // three run and keep their own aliases. In Trendline the content setting
                    // matches at most one block, and that block's column is aliased DataValue, so
                    // a trendline has at most one value column. Example: Trendline with
                    // RefundTotal adds only the refund sum, named DataValue.
                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.SalesTrendlineReportContent ==
                        SalesReportTrendlineContentEnum.SalesTotal))
                    {
                        proList = proList.Add(Projections.Sum(
                                      Projections.Conditional(
                                          Restrictions.And(
                                              Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                              Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(),
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              }.ToArray())
                                              ), Projections.Property("SubtotalPriceToPay"),
                        Projections.Property("FormulaDecimalField"))
                         ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "SalesTotal"));
                    }
                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                          (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.SalesTrendlineReportContent ==
                        SalesReportTrendlineContentEnum.RefundTotal))
                    {
                        // Refunds are selected by SalesType Refund alone, with no OperateType
                        // condition, unlike the sales total above.
                        proList = proList.Add(Projections.Sum(
                                      Projections.Conditional(
                                          Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Refund).ToString()
                                              }.ToArray()
                                          ), Projections.Property("SubtotalPriceToPay"),
                        Projections.Property("FormulaDecimalField"))
                         ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "RefundTotal"));
                    }


                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                          (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.SalesTrendlineReportContent ==
                        SalesReportTrendlineContentEnum.TranscationAmount))
                    {
                        // Counts transactions as a SUM of 1 for each qualifying Subtotal row and 0
                        // for every other row. The LogType condition keeps SubtotalVAT rows, which
                        // Details mode also loads, from being counted. Example: 4 matching
                        // subtotal rows plus 4 VAT rows give 4, not 8.
                        proList = proList.Add(Projections.Sum(
                                       Projections.Conditional(
                                           Restrictions.And(
                                           Restrictions.And(
                                               Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(),
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              }.ToArray())),
                                              Restrictions.Eq("LogType", (int)LogTypeEunm.Subtotal)
                                              ), Projections.Constant(1M),
                        Projections.Constant(0M))
                         ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "TransactionCount"));

                    }
                    #endregion

                    break;

                case ReportTypeEnum.VendorReport:

                    #region Vendor Summary Report


                    // Vendor columns follow the same Details/Trendline pattern as the sales
                    // report: all columns in Details, and only the selected one, as DataValue, in
                    // Trendline.
                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.VendorTrendlineReportContent ==
                        VendorReportTrendlineContentEnum.SalesTotal))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                       Restrictions.And(
                                           Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                           Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(),
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              }.ToArray())
                                           ), Projections.Property("SubtotalPriceToPay"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "SalesTotal"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                         (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.VendorTrendlineReportContent ==
                        VendorReportTrendlineContentEnum.VoidTotal))
                    {
                        // The void total sums DetailsEffectivePrice of OperateType Cancel rows for
                        // the three sale types. It relies on Details rows, which is why the
                        // Details log type is loaded for Details mode and for a VoidTotal
                        // trendline.
                        proList = proList.Add(Projections.Sum(
                                       Projections.Conditional(
                                           Restrictions.And(
                                               Restrictions.Eq("OperateType", (int)OperateTypeEunm.Cancel),
                                               Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(), 
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              }.ToArray())), Projections.Property("DetailsEffectivePrice"),
                        Projections.Property("FormulaDecimalField"))
                         ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "VoidTotal"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                           (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.VendorTrendlineReportContent ==
                        VendorReportTrendlineContentEnum.TranscationAmount))
                    {
                        proList = proList.Add(Projections.Sum(
                                      Projections.Conditional(
                                          Restrictions.And(
                                          Restrictions.And(
                                              Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                              Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(), 
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              }.ToArray())),
                                              Restrictions.Eq("LogType", (int)LogTypeEunm.Subtotal)
                                              ), Projections.Constant(1M),
                       Projections.Constant(0M))
                        ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "TransactionCount"));
                    }
                    // In Details mode one row per vendor comes from grouping on UserId, returned
                    // under the alias VendorNo. With IsDetailsTotal true the grouping is skipped
                    // and a single total row results. Details and Subtotal rows are both read
                    // because the void sum needs details while the other columns need subtotals.
                    if (searchFilter.ChartType == ChartTypeEnum.Details)
                    {
                        if (!searchFilter.IsDetailsTotal.Value)
                        {
                            proList = proList.Add(Projections.GroupProperty("UserId").As("VendorNo"));
                            criteria = criteria.AddOrder(Order.Asc("UserId"));
                        }

                        logTypeList.Add((int)LogTypeEunm.Details);
                        logTypeList.Add((int)LogTypeEunm.Subtotal);
                    }
                    else if (searchFilter.ChartType == ChartTypeEnum.Trendline)
                    {
                        // A vendor trendline loads only the log type its single value column
                        // needs: Details rows for VoidTotal, Subtotal rows for the others.
                        if (searchFilter.VendorTrendlineReportContent ==
                        VendorReportTrendlineContentEnum.VoidTotal)
                        {
                            logTypeList.Add((int)LogTypeEunm.Details);
                        }
                        else
                        {
                            logTypeList.Add((int)LogTypeEunm.Subtotal);
                        }
                        // UserId is also selected, cast to string, under KeyValue, giving each
                        // trendline series a string key while the grouping itself stays on UserId.
                        proList = proList.Add(Projections.Cast(NHibernateUtil.String, Projections.Property("UserId")), "KeyValue");
                        proList = proList.Add(Projections.GroupProperty("UserId"));
                        // Trendline rows are ordered by the latest TicketTradeTime within each
                        // group, then by UserId.
                        criteria = criteria.AddOrder(Order.Asc(
                            Projections.Max("TicketTradeTime")));
                        criteria = criteria.AddOrder(Order.Asc("UserId"));
                    }

                    #endregion
                    break;

                case ReportTypeEnum.PLUReport:

                    #region Plu Report
                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.SalesTotal))
                    {
                        // PLU amounts sum DetailsEffectivePrice. The weight and quantity columns
                        // below sum DetailsWeight only for ByWeight items and DetailsQuantity only
                        // for ByCount items, so a row feeds at most one of the two. Example: a
                        // ByWeight line with weight 0.5 adds 0.5 to SalesWeightAmount and only
                        // FormulaDecimalField to SalesQuantityAmount.
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                       Restrictions.And(
                                       Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(), 
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              }.ToArray())
                                           ), Projections.Property("DetailsEffectivePrice"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "SalesTotal"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.SalesWeightAmount))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                       Restrictions.And(
                                       Restrictions.And(
                                       Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(), 
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              }.ToArray())),
                                       Restrictions.Eq("DetailsPluType", (int)PluTypeEunm.ByWeight)
                                           ), Projections.Property("DetailsWeight"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "SalesWeightAmount"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.SalesQuantityAmount))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                        Restrictions.And(
                                        Restrictions.And(
                                       Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(), 
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              }.ToArray())),
                                       Restrictions.Eq("DetailsPluType", (int)PluTypeEunm.ByCount)
                                           ),
                                    Projections.Property("DetailsQuantity"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "SalesQuantityAmount"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.RefundTotal))
                    {
                        // Refund and write-off blocks compare SalesType with the integer enum
                        // value directly, while the sales and void blocks compare it with lists of
                        // its string form.
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                        Restrictions.And(
                                       Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.Eq("SalesType", (int)SalesTypeEunm.Refund)),
                                            Projections.Property("DetailsEffectivePrice"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "RefundTotal"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.RefundWeightAmount))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                       Restrictions.And(
                                       Restrictions.And(Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.Eq("SalesType", (int)SalesTypeEunm.Refund)),
                                       Restrictions.Eq("DetailsPluType", (int)PluTypeEunm.ByWeight)),
                                           Projections.Property("DetailsWeight"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "RefundWeightAmount"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.RefundQuantityAmount))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                       Restrictions.And(
                                       Restrictions.And(Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.Eq("SalesType", (int)SalesTypeEunm.Refund)),
                                       Restrictions.Eq("DetailsPluType", (int)PluTypeEunm.ByCount)),
                                    Projections.Property("DetailsQuantity"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "RefundQuantityAmount"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.VoidTotal))
                    {
                        // Void columns use OperateType Cancel rows of the three sale types, as the
                        // vendor void total does. They are split into price, quantity (ByCount)
                        // and weight (ByWeight).
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                        Restrictions.And(Restrictions.Eq("OperateType", (int)OperateTypeEunm.Cancel),
                                               Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(), 
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                               })),
                                            Projections.Property("DetailsEffectivePrice"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "VoidTotal"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.VoidQuantityAmount))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                       Restrictions.And(Restrictions.And(Restrictions.Eq("OperateType", (int)OperateTypeEunm.Cancel),
                                               Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(), 
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              })),
                                       Restrictions.Eq("DetailsPluType", (int)PluTypeEunm.ByCount)),
                                            Projections.Property("DetailsQuantity"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "VoidQuantityAmount"));
                    }
                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.VoidWeightAmount))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                       Restrictions.And(Restrictions.And(Restrictions.Eq("OperateType", (int)OperateTypeEunm.Cancel),
                                               Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(), 
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString()
                                              })),
                                       Restrictions.Eq("DetailsPluType", (int)PluTypeEunm.ByWeight)),
                                            Projections.Property("DetailsWeight"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "VoidWeightAmount"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.WriteOffTotal))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                        Restrictions.And(
                                       Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.Eq("SalesType", (int)SalesTypeEunm.WriteOff)),
                                            Projections.Property("DetailsEffectivePrice"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "WriteOffTotal"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.WriteOffWeightAmount))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                        Restrictions.And(
                                        Restrictions.And(
                                       Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.Eq("SalesType", (int)SalesTypeEunm.WriteOff)),
                                       Restrictions.Eq("DetailsPluType", (int)PluTypeEunm.ByWeight)),
                                            Projections.Property("DetailsWeight"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "WriteOffWeightAmount"));
                    }
                    if (searchFilter.ChartType == ChartTypeEnum.Details
                        ||
                        (searchFilter.ChartType == ChartTypeEnum.Trendline &&
                        searchFilter.PluTrendlineReportContent ==
                        PluReportTrendlineContentEnum.WriteOffQuantityAmount))
                    {
                        proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                        Restrictions.And(
                                        Restrictions.And(
                                       Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                               Restrictions.Eq("SalesType", (int)SalesTypeEunm.WriteOff)),
                                       Restrictions.Eq("DetailsPluType", (int)PluTypeEunm.ByCount)),
                                    Projections.Property("DetailsQuantity"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "WriteOffQuantityAmount"));
                    }


                    // Details mode returns one row per PLU, department and group number under the
                    // aliases PluNo, DeptNo and GroupNo, which GetPluReportList later uses to
                    // attach names. Only Details log rows are read.
                    if (searchFilter.ChartType == ChartTypeEnum.Details)
                    {
                        proList = proList
                            .Add(Projections.GroupProperty("DetailsPluNo").As("PluNo"))
                            .Add(Projections.GroupProperty("DetailsDepartmentId").As("DeptNo"))
                            .Add(Projections.GroupProperty("DetailsGroupNo").As("GroupNo"));

                        logTypeList.Add((int)LogTypeEunm.Details);
                        // The order uses the aliases just defined, so results come sorted by PLU
                        // and then by department.
                        criteria = criteria.AddOrder(Order.Asc("PluNo")).AddOrder(Order.Asc("DeptNo"));
                    }
                    else if (searchFilter.ChartType == ChartTypeEnum.Trendline)
                    {
                        // In Trendline mode the same three columns are grouped without aliases and
                        // joined by the database concat function into KeyValue. Example: PLU 12,
                        // department 3 and group 1 give the series key "12,3,1". Ordering is by
                        // the latest trade time of the group, then by PLU and department.
                        proList = proList
                               .Add(Projections.GroupProperty("DetailsPluNo"))
                               .Add(Projections.GroupProperty("DetailsDepartmentId"))
                               .Add(Projections.GroupProperty("DetailsGroupNo"));

                        proList.Add(Projections.SqlFunction("concat", NHibernateUtil.String,
                                                            Projections.Property<TransactionLog>(t => t.DetailsPluNo),
                                                            Projections.Constant(","),
                                                            Projections.Property<TransactionLog>(t => t.DetailsDepartmentId),
                                                            Projections.Constant(","),
                                                            Projections.Property<TransactionLog>(t => t.DetailsGroupNo)), "KeyValue");
                        logTypeList.Add((int)LogTypeEunm.Details);
                        criteria = criteria.AddOrder(Order.Asc(
                            Projections.Max("TicketTradeTime")));
                        criteria = criteria.AddOrder(Order.Asc("DetailsPluNo")).AddOrder(Order.Asc("DetailsDepartmentId"));
                    }

                    #endregion

                    break;

                case ReportTypeEnum.VatReport:


                    #region Tax Report

                    // The VAT amount sums SubtotalVatTotal over the three sale types plus refunds,
                    // reading SubtotalVAT rows only.
                    proList = proList
                               .Add(Projections.Sum(
                                   Projections.Conditional(
                                       Restrictions.And(
                                           Restrictions.Eq("OperateType", (int)OperateTypeEunm.Common),
                                           Restrictions.In("SalesType", new List<string>() { 
                                              ((int)SalesTypeEunm.Common).ToString(),
                                              ((int)SalesTypeEunm.Prepack).ToString(),
                                              ((int)SalesTypeEunm.SelfService).ToString(),
                                              ((int)SalesTypeEunm.Refund).ToString()
                                              }.ToArray())
                                           ), Projections.Property("SubtotalVatTotal"),
                     Projections.Property("FormulaDecimalField"))
                      ).As(searchFilter.ChartType == ChartTypeEnum.Trendline ? "DataValue" : "VatValue"));

                    logTypeList.Add((int)LogTypeEunm.SubtotalVAT);
 

                    // Details gives one row per VAT id and VAT value pair, aliased VatNo and
                    // VatPercent and sorted by them.
                    if (searchFilter.ChartType == ChartTypeEnum.Details)
                    {
                        proList = proList
                              .Add(Projections.GroupProperty("SubtotalVatId").As("VatNo"))
                               .Add(Projections.GroupProperty("SubtotalVatValue").As("VatPercent"));
                        criteria = criteria.AddOrder(Order.Asc("VatNo")).AddOrder(Order.Asc("VatPercent"));
                    }

                    if (searchFilter.ChartType == ChartTypeEnum.Trendline)
                    {
                        proList = proList
                                      .Add(Projections.GroupProperty("SubtotalVatId"))
                                      .Add(Projections.GroupProperty("SubtotalVatValue"));
                        // A field with a null FieldName must carry a VatReportDto array and
                        // becomes an OR of (SubtotalVatId, SubtotalVatValue) pairs, the same shape
                        // GetConditioned builds for KeyValue. It is added after PrepareCriteria,
                        // on top of whatever conditions the filter already produced.
                        foreach (DataFieldDto dto in ((CommonFilter)searchFilter).FieldList)
                        {
                            if (dto.FieldName == null)
                            {
                                var orVatList = Restrictions.Disjunction();
                                foreach (var dataValue in (dto.DataValueList as Array))
                                {
                                    VatReportDto vat = dataValue as VatReportDto;
                                    orVatList.Add(Restrictions.And(Restrictions.Eq(
                                      "SubtotalVatId", vat.VatNo), Restrictions.Eq(
                                        "SubtotalVatValue", vat.VatPercent)));
                                }
                                criteria.Add(orVatList);
                            }
                        }
                        // Series are ordered by VAT id and value, and within them by the latest
                        // trade time.
                        criteria = criteria.AddOrder(Order.Asc("SubtotalVatId")).
                            AddOrder(Order.Asc("SubtotalVatValue"));
                        criteria = criteria.AddOrder(Order.Asc(
                            Projections.Max("TicketTradeTime")));

                        // The series key for a VAT trendline is "vatId,vatValue" built by concat;
                        // for example id 1 with value 8 gives "1,8".
                        proList.Add(Projections.SqlFunction("concat", NHibernateUtil.String,
                                                           Projections.Property<TransactionLog>(t => t.SubtotalVatId),
                                                           Projections.Constant(","),
                                                           Projections.Property<TransactionLog>(t => t.SubtotalVatValue)), "KeyValue");
                    }
                    #endregion
                    break;
                default:
                    break;
            }

            #endregion

            // Each trendline is also grouped by ticket_trade_time truncated to a bucket with
            // date_trunc, and the bucket is selected as TicketTradeTime. These time columns are
            // added after the report's own columns. If TrendlineDateTimeType is null, no bucket is
            // added and rows are grouped only by the report's own keys.
            if (searchFilter.ChartType == ChartTypeEnum.Trendline)
            {

                if (searchFilter.TrendlineDateTimeType != null)
                {
                    trendTimeType = searchFilter.TrendlineDateTimeType;
                    switch (trendTimeType)
                    {

                        // Day-long windows use hour buckets: trades at 10:15 and 10:45 both fall
                        // into the 10:00 bucket and are summed together.
                        case TrendlineDateTimeTypeEnum.Last24H:
                        case TrendlineDateTimeTypeEnum.Next24H:
                            proList = proList
                                .Add(Projections.GroupProperty(Projections.SqlProjection("date_trunc('hour', ticket_trade_time) as TicketTradeTime", new[] { "TicketTradeTime" }, new IType[] { new DateTimeType() })))
                                .Add(Projections.SqlProjection("date_trunc('hour', ticket_trade_time) as TicketTradeTime", new[] { "TicketTradeTime" }, new IType[] { new DateTimeType() }));
                            break;

                        // Week and 30-day windows use day buckets.
                        case TrendlineDateTimeTypeEnum.Last7D:
                        case TrendlineDateTimeTypeEnum.Next7D:
                        case TrendlineDateTimeTypeEnum.This30D:
                        case TrendlineDateTimeTypeEnum.Next30D:
                            proList = proList
                                .Add(Projections.GroupProperty(Projections.SqlProjection("date_trunc('day', ticket_trade_time) as TicketTradeTime", new[] { "TicketTradeTime" }, new IType[] { new DateTimeType() })))
                                .Add(Projections.SqlProjection("date_trunc('day', ticket_trade_time) as TicketTradeTime", new[] { "TicketTradeTime" }, new IType[] { new DateTimeType() }));
                            break;

                        // Year-long windows use month buckets.
                        case TrendlineDateTimeTypeEnum.Last12M:
                        case TrendlineDateTimeTypeEnum.Next12M:
                            proList = proList
                                .Add(Projections.GroupProperty(Projections.SqlProjection("date_trunc('month', ticket_trade_time) as TicketTradeTime", new[] { "TicketTradeTime" }, new IType[] { new DateTimeType() })))
                                .Add(Projections.SqlProjection("date_trunc('month', ticket_trade_time) as TicketTradeTime", new[] { "TicketTradeTime" }, new IType[] { new DateTimeType() }));
                            break;

                        // Any other range falls back to hour buckets.
                        default:
                            proList = proList
                                .Add(Projections.GroupProperty(Projections.SqlProjection("date_trunc('hour', ticket_trade_time) as TicketTradeTime", new[] { "TicketTradeTime" }, new IType[] { new DateTimeType() })))
                                .Add(Projections.SqlProjection("date_trunc('hour', ticket_trade_time) as TicketTradeTime", new[] { "TicketTradeTime" }, new IType[] { new DateTimeType() }));
                            break;
                    }
                }

            }
            // The collected list is nested in a new ProjectionList and set as the projection, so
            // the query returns only these columns. The LogType restriction uses every type
            // gathered above. A report type without a branch above leaves both lists empty.
            return criteria.SetProjection(Projections.ProjectionList().Add(proList))
                .Add(Restrictions.In("LogType", logTypeList.ToArray()));
        }



        /// <summary>
        /// 销售额报表
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <param name="orders">排序规则</param>
        /// <returns>销售额报表</returns>
        public IList<SalesReportDto> GetSalesReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            // The alias-to-bean transformer copies each column into the SalesReportDto property
            // named by its alias, so every alias GetReportCriteria chooses for the filter's chart
            // type must exist on this DTO.
            ICriteria criteria = GetReportCriteria(filter, orders);
            IList<SalesReportDto> vatReportDtoList = criteria.SetResultTransformer(new AliasToBeanResultTransformer(
                                   typeof(SalesReportDto))).List<SalesReportDto>();

            return vatReportDtoList;
        }

        /// <summary>
        /// PLU报表
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <param name="orders">排序规则</param>
        /// <returns>PLU报表</returns>
        public IList<PluReportDto> GetPluReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            // Runs the same projection query as the other reports and reads it into PluReportDto.
            ICriteria criteria = GetReportCriteria(filter, orders);
            IList<PluReportDto> plu_dto = criteria.SetResultTransformer(new AliasToBeanResultTransformer(
                                   typeof(PluReportDto))).List<PluReportDto>();
            ReportSearchFilter searchFilter = filter as ReportSearchFilter;
            // Names are attached only in Details mode, where PluNo and DeptNo are returned under
            // those aliases. Each result row is compared with every name row. If several name rows
            // share the same DeptNo and PluNo, the last one in the list wins, and a row with no
            // match keeps its PluName unchanged.
            if (searchFilter.ChartType == ChartTypeEnum.Details)
            {
                IList<PluReportDto> plu_dto_name = GetPluNameReport(filter);
                foreach (var dto in plu_dto)
                {
                    foreach (var dtoTemp in plu_dto_name)
                    {
                        if (dto.DeptNo == dtoTemp.DeptNo && dto.PluNo == dtoTemp.PluNo)
                        {
                            dto.PluName = dtoTemp.PluName;
                        }
                    }
                }
            }
            return plu_dto;
        }


        /// <summary>
        /// Vendor报表
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <param name="orders">排序规则</param>
        /// <returns>Vendor报表</returns>
        public IList<VendorReportDto> GetVendorReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            // Vendor rows come from the same criteria; in Details mode VendorNo is filled from the
            // grouped UserId.
            ICriteria criteria = GetReportCriteria(filter, orders);
            IList<VendorReportDto> vendorReportDtoList =
                criteria.SetResultTransformer(new AliasToBeanResultTransformer(
                                   typeof(VendorReportDto))).List<VendorReportDto>();

            return vendorReportDtoList;
        }


        /// <summary>
        /// 税额报表
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <param name="orders">排序规则</param>
        /// <returns>税额报表</returns>
        public IList<VatReportDto> GetVatReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            // In Details mode VatNo and VatPercent are filled from the grouped VAT id and value,
            // and VatValue from the summed VAT amount.
            ICriteria criteria = GetReportCriteria(filter, orders);
            IList<VatReportDto> vatReportDtoList =
                criteria.SetResultTransformer(new AliasToBeanResultTransformer(
                                   typeof(VatReportDto))).List<VatReportDto>();
            return vatReportDtoList;
        }



        /// <summary>
        /// 趋势图报表
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <param name="orders">排序规则</param>
        /// <returns>趋势图报表</returns>
        public IList<TrendlineReportDto> GetTrendlineReportList(IDataFilter filter, IList<OrderByDto> orders)
        {
            // For trendlines the columns to fill are DataValue, the TicketTradeTime bucket and,
            // for vendor, PLU and VAT reports, KeyValue. The sales trendline has no KeyValue
            // column.
            ICriteria criteria = GetReportCriteria(filter, orders);
            IList<TrendlineReportDto> vendorReportDtoList = criteria.SetResultTransformer(
                                   new AliasToBeanResultTransformer(
                                       typeof(TrendlineReportDto))).List<TrendlineReportDto>();
            return vendorReportDtoList;
        }



        /// <summary>
        /// 取得病归类转换数据
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <returns>病归类转换数据</returns>
        public IList<PluReportDto> GetPluNameReport(IDataFilter filter)
        {
            // Reuses the filter's where clause from GetPluSQLByFilter, written with TransactionLog
            // property paths. The replacements turn those paths into column names so the clause
            // can run inside raw SQL. The result must not be null, since its Length is read
            // directly.
            string where_sql = GetPluSQLByFilter(filter);
            if (where_sql.Length > 0)
            {
                where_sql = where_sql.Replace("TransactionLog.TicketTradeTime", "ticket_trade_time");
                where_sql = where_sql.Replace("TransactionLog.ScaleNo", "scale_no");
                where_sql = where_sql.Replace("TransactionLog.UserId", "user_id");
                where_sql = where_sql.Replace("TransactionLog.DetailsPluNo", "details_plu_no");
                where_sql = where_sql.Replace("TransactionLog.DetailsPluName", "details_plu_name");
                where_sql = where_sql.Replace("TransactionLog.DetailsDepartmentId", "details_department_id");
                where_sql = where_sql.Replace("TransactionLog.DetailsGroupNo", "details_group_no");

            }
            // DISTINCT ON, a PostgreSQL feature, keeps the first row of each PLU, store,
            // department and group key. The ORDER BY below sorts ticket_trade_time descending
            // within each key, so that first row is the most recent and each returned name is the
            // latest recorded. Only rows with log_type 0 are read.
            string sql = "SELECT DISTINCT ON (details_plu_no,local_store_id,details_department_id,details_group_no)\r\n            details_plu_no as PluNo,local_store_id as StoreNo,details_group_no as GroupNo,details_department_id as DeptNo,details_plu_name as PluName"
                         + "\r\n            FROM   t_transaction_log where log_type =0";
            if (where_sql.Length > 0)
            {
                // The filter clause is spliced in after "and". Replace strips every occurrence of
                // the text "where", which removes the clause's leading keyword.
                sql += " and" + where_sql.Replace("where", "");
            }
            sql += " ORDER BY details_plu_no,local_store_id,details_department_id,details_group_no,ticket_trade_time desc";

            ISession sessionNow = CurrentSession;
            // Each selected alias is declared as a typed scalar so the transformer can set PluNo,
            // StoreNo, DeptNo, GroupNo and PluName on new PluReportDto objects.
            IList<PluReportDto> retList = sessionNow.CreateSQLQuery(sql).AddScalar("PluNo", NHibernateUtil.Int32)
                                        .AddScalar("StoreNo", NHibernateUtil.String)
                                          .AddScalar("DeptNo", NHibernateUtil.Int32)
                                          .AddScalar("GroupNo", NHibernateUtil.Int32)
                                          .AddScalar("PluName", NHibernateUtil.String).
                      SetResultTransformer(new AliasToBeanResultTransformer(
                                        typeof(PluReportDto))).List<PluReportDto>();
            return retList;
        }

        /// <summary>
        /// 更新插入病归类数据
        /// </summary>
        /// <param name="cusSql">删除，插入的sql语句</param>
        public void UpdatePluGroupNo(string cusSql)
        {
            // Executes the caller's SQL text as given on the current session and ignores the
            // affected-row count that ExecuteUpdate returns.
            ISession sessionNow = CurrentSession;
            sessionNow.CreateSQLQuery(cusSql).ExecuteUpdate();
        }

        /// <summary>
        /// teraill事务日志检查
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <returns>事务日志检查结果</returns>
        public IList<TransactionLogCheckDto> CheckTLog(IDataFilter filter)
        {
            // Calls the base GetSQLByFilter directly, so this class's PriceChanged handling does
            // not apply to the check. Only the trade-time path is rewritten, to trade_time,
            // because both tables queried below use that column.
            string whereSql = base.GetSQLByFilter(filter);
            if (whereSql.Length > 0)
            {
                whereSql = whereSql.Replace("TransactionLog.TicketTradeTime", "trade_time");
                
            }
            // Finds gaps in ticket numbering per scale. Rows from both sources are ordered per
            // scale by trade_time and ticket_no, and lag supplies the previous ticket and time. A
            // row is a breakpoint when its ticket number is not exactly one more than the previous
            // one. Example: tickets 5, 6, 8 yield one row with BeginTicketNo 6 and EndTicketNo 8.
            // The first row of each scale has no predecessor, so the difference is null and it is
            // never a breakpoint.
            string sql = "select ScaleNo,BeginTicketNo,BeginTradeTime,EndTicketNo,EndTradeTime from\r\n"
                         + "                        (SELECT scale_no as ScaleNo, \r\n"
                         + "                        lag(ticket_no)over(partition by scale_no order by scale_no,trade_time,ticket_no) as BeginTicketNo,\r\n"
                         + "                        lag(trade_time)over(partition by scale_no order by scale_no,trade_time,ticket_no) as BeginTradeTime,\r\n"
                         + "                        ticket_no as EndTicketNo, trade_time as EndTradeTime, \r\n"
                         + "                        (case when (ticket_no-lag(ticket_no)over(partition by scale_no order by scale_no,trade_time,ticket_no))<>1 then 1 else null end) isBreakpoint\r\n"
                         + "                          FROM \r\n"
                         + "                        (\r\n"
                         + "                        select scale_no,trade_time,ticket_no from t_transaction_log where log_type=2";
            // The log-table half gets the filter after "and" with "where" stripped, because that
            // select already has its own where.
            if (whereSql.Length > 0)
            {
                sql += " and" + whereSql.Replace("where", "");
            }
            sql += "\r\n"
                   + "                        union all\r\n"
                   + "                        select scale_no,trade_time,ticket_no from t_transaction_cash_settle_log";
            // The cash settle select has no where of its own, so the clause is appended with its
            // keyword intact.
            if (whereSql.Length > 0)
            {
                sql += whereSql ;
            }
            // The outer query keeps only breakpoints, except jumps from 9999, 99999 or 999999 back
            // to 1, which are not reported.
            sql += "\r\n"
                   + "                        ) original \r\n"
                   + "                        order by scale_no,trade_time,ticket_no) b\r\n"
                   + "                        where isBreakpoint=1 and not (BeginTicketNo in (9999,99999,999999) and EndTicketNo = 1)";

            ISession sessionNow = CurrentSession;

            // The scalar declarations fix the column types so the transformer can set ScaleNo, the
            // ticket numbers and the trade times on new TransactionLogCheckDto objects.
            IList<TransactionLogCheckDto> transactionLogCheckDtoList =
                sessionNow.CreateSQLQuery(sql).AddScalar("ScaleNo", NHibernateUtil.Int32)
                                        .AddScalar("BeginTicketNo", NHibernateUtil.Int32)
                                          .AddScalar("EndTicketNo", NHibernateUtil.Int32)
                                          .AddScalar("BeginTradeTime", NHibernateUtil.DateTime)
                                          .AddScalar("EndTradeTime", NHibernateUtil.DateTime).
                      SetResultTransformer(new AliasToBeanResultTransformer(
                                        typeof(TransactionLogCheckDto))).List<TransactionLogCheckDto>();

            return transactionLogCheckDtoList;
        }



    }
}
