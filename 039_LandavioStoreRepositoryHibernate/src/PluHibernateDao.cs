/*
 * Provides NHibernate data access for Plu entities on top of the generic HibernateDao base.
 * Criteria searches pass through GetConditioned. For PSK filters it pulls category fields and, in
 * FBP mode, PluNo/NameTextA fields out of the filter's FieldList, adds them as OR groups plus an
 * exclusion subquery, lets the base translate the rest, and then restores the removed fields.
 * Other searches get eager fetches instead. The SQL-text path pairs GetSelectSQL with
 * GetSQLByFilter, which splits the same PSK fields away from the common ones before calling the
 * base. Key lookups, batch inserts through a stateless session, price-change logging and folder
 * comparison queries keyed by StoreNo, DeptNo and PluNo complete the class.
 */
using System.Collections.Generic;
using Spring.Stereotype;
using NHibernate;
using System;
using NHibernate.Criterion;
using System.Text;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Common;
using System.Linq;
using NHibernate.Transform;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 商品档数据访问接口实现
    /// </summary>
    [Repository]
    public class PluHibernateDao : HibernateDao<Plu, IDataFilter, string>, IPluDao
    {
        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <param name="criteria">查询条件</param>
        /// <param name="filter">过滤条件</param>
        /// <returns>查询条件</returns>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // A null filter skips all filter handling, so only the FolderNo restriction at the end
            // of the method applies.
            if (filter != null)
            {
                // Only a PluFilter with isForPsk exactly true takes the PSK branch. Any other
                // filter, including a PluFilter with the flag unset, goes to the eager-fetch
                // branch below.
                PluFilter pluFilter = filter as PluFilter;
                if (pluFilter != null && pluFilter.isForPsk == true)
                {
                    // In PSK mode with an empty FieldList, no PSK condition is added and
                    // base.GetConditioned is never called, so only FolderNo >= 0 restricts the
                    // result.
                    if (pluFilter.FieldList != null && pluFilter.FieldList.Count > 0)
                    {
                        // Holds every DTO taken out of FieldList so the base class does not
                        // translate it again. All of them are put back after base.GetConditioned,
                        // leaving the caller's filter complete.
                        List<DataFieldDto> pskKeyPluNoDtoList = new List<DataFieldDto>();
                        //PSK按分类名称搜索
                        foreach (DataFieldDto dto in pluFilter.FieldList)
                        {
                            // A CategoryNoA field matches any of the five category columns. A
                            // value of 12 becomes CategoryNoA = 12 OR CategoryNoB = 12 OR … OR
                            // CategoryNoE = 12.
                            if (dto.FieldName == "CategoryNoA")
                            {
                                criteria = criteria.Add(Restrictions.Disjunction()
                                .Add(Restrictions.Eq("CategoryNoA", dto.DataValue))
                                .Add(Restrictions.Eq("CategoryNoB", dto.DataValue))
                                .Add(Restrictions.Eq("CategoryNoC", dto.DataValue))
                                .Add(Restrictions.Eq("CategoryNoD", dto.DataValue))
                                .Add(Restrictions.Eq("CategoryNoE", dto.DataValue)));
                                pskKeyPluNoDtoList.Add(dto);
                                // Removing from the list being enumerated works here only because
                                // break leaves the loop at once. As a result, only the first
                                // CategoryNoA field is handled this way.
                                pluFilter.FieldList.Remove(dto);
                                break;
                            }
                        }

                        #region FBP PSK筛选去掉与FBP指定商品不一致的信息
                        // In FBP PSK mode, PluNo and NameTextA fields are combined into one OR
                        // group instead of being ANDed by the base class, and Plus whose PluNo is
                        // in PskKeyPluNoList are excluded.
                        if (pluFilter.isForFbpPsk == true)
                        {
                            // Gets one condition per PluNo or NameTextA field with FilterType
                            // Filter; it is added to the criteria only if such fields were found.
                            Disjunction disjctionPskKay = Restrictions.Disjunction();
                            // Tracks which DTOs to remove after the loop, since removing them
                            // inside this foreach would invalidate the enumerator.
                            List<DataFieldDto> pskKeyPluNoDtoList2 = new List<DataFieldDto>();

                            foreach (DataFieldDto dto in pluFilter.FieldList)
                            {
                                if (dto.FieldName == "PluNo" || dto.FieldName == "NameTextA")
                                {
                                    // Fields whose FilterType is not Filter add no condition, but
                                    // they are still taken out of FieldList below and restored
                                    // later.
                                    if (dto.FilterType == FieldsFilterInfo.Filter)
                                    {
                                        if (dto.DataValue != null)
                                        {//PSK筛选去掉与FBP指定商品不一致的信息 
                                            FieldsSearchMode searchMode = dto.SearchMethod;
                                            bool flagPluField = false;
                                            // An empty string value is forced to accurate matching
                                            // and flagged, so it becomes "equals empty or is null"
                                            // in the Accurate case.
                                            if (dto.FieldType == DataType.String && String.Empty == dto.DataValue.ToString())
                                            {
                                                searchMode = FieldsSearchMode.Accurate;
                                                flagPluField = true;
                                            }
                                            switch (searchMode)
                                            {
                                                // LeftMatch uses LIKE with MatchMode.Start, so the
                                                // value "12" matches 12, 123 or 1200.
                                                case FieldsSearchMode.LeftMatch:
                                                    IProjection ip = Projections.Property(dto.FieldName);
                                                    // LIKE needs a string operand, so numeric columns
                                                    // such as PluNo are cast to string first.
                                                    if (dto.FieldType != DataType.String)
                                                        ip = Projections.Cast(NHibernate.NHibernateUtil.String, ip);//不是针对字符型字段的操作,要先进行类型转换
                                                    disjctionPskKay.Add(Restrictions.Like(ip, dto.DataValue.ToString(), MatchMode.Start));
                                                    break;
                                                // MidMatch uses MatchMode.Anywhere, so "12" also
                                                // matches 312 or 5120.
                                                case FieldsSearchMode.MidMatch:
                                                    IProjection ip2 = Projections.Property(dto.FieldName);
                                                    if (dto.FieldType != DataType.String)
                                                        ip2 = Projections.Cast(NHibernate.NHibernateUtil.String, ip2);//不是针对字符型字段的操作,要先进行类型转换
                                                    disjctionPskKay.Add(Restrictions.Like(ip2, dto.DataValue.ToString(), MatchMode.Anywhere));
                                                    break;
                                                case FieldsSearchMode.Accurate:
                                                default:
                                                    if (flagPluField)//PluNo，在编辑企画时 value记的是null 和 ""，数据库数值型的没有""
                                                    {
                                                        disjctionPskKay.Add(Restrictions.Disjunction()
                                                                              .Add(Restrictions.Eq(dto.FieldName, dto.DataValue))
                                                                              .Add(Restrictions.IsNull(dto.FieldName)));
                                                    }
                                                    else
                                                    {
                                                        disjctionPskKay.Add(Restrictions.Ge(dto.FieldName, dto.DataValue));
                                                        disjctionPskKay.Add(Restrictions.Le(dto.FieldName, dto.DataValue));
                                                    }
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // A null DataValue matches rows where that column is
                                            // null.
                                            disjctionPskKay.Add(Restrictions.IsNull(dto.FieldName));
                                        }
                                    }

                                    // Both lists get the DTO. The second list drives the removal
                                    // below, and the first makes sure the DTO is restored after
                                    // the base call.
                                    pskKeyPluNoDtoList.Add(dto);
                                    pskKeyPluNoDtoList2.Add(dto);
                                }
                            }
                            // An empty disjunction never reaches the criteria; it is added only
                            // when at least one PluNo/NameTextA field was taken.
                            if (pskKeyPluNoDtoList2.Count > 0)
                            {
                                criteria = criteria.Add(disjctionPskKay);
                                foreach (DataFieldDto dto in pskKeyPluNoDtoList2)
                                {
                                    pluFilter.FieldList.Remove(dto);
                                }


                            }
                            // Subquery of Ids whose PluNo is in PskKeyPluNoList, with no folder
                            // restriction. The main query then drops those Ids, and
                            // DistinctRootEntity collapses repeated root rows.
                            DetachedCriteria subCritPsk = DetachedCriteria.For<Plu>()
                        .Add(Restrictions.In("PluNo", pluFilter.PskKeyPluNoList))
                        .SetProjection(Projections.Property("Id"));
                            criteria = criteria.Add(Subqueries.PropertyNotIn("Id", subCritPsk)).SetResultTransformer(CriteriaSpecification.DistinctRootEntity);
                        }
                        #endregion
                        // Runs after the removals, so the base class translates only the remaining
                        // fields and does not AND the PSK fields in again.
                        criteria = base.GetConditioned(criteria, pluFilter);
                        // Removed DTOs go back at the end of the list, which changes the order.
                        // [CategoryNoA, PluNo, Price] leaves the base call as [Price] and ends as
                        // [Price, CategoryNoA, PluNo].
                        if (pskKeyPluNoDtoList != null && pskKeyPluNoDtoList.Count > 0)
                        {
                            foreach (DataFieldDto dto in pskKeyPluNoDtoList)
                            {
                                pluFilter.FieldList.Add(dto);
                            }
                        }
                    }
                }
                else
                {
                    // Non-PSK searches load every unit and format association and the stagger
                    // prices in one query. The collection join repeats a Plu once per stagger
                    // price, and DistinctRootEntity folds these repeats back into one entity.
                    criteria = criteria
                        .SetFetchMode("PriceUnitA", FetchMode.Eager)
                        .SetFetchMode("PriceUnitB", FetchMode.Eager)
                        .SetFetchMode("PriceUnitC", FetchMode.Eager)
                        .SetFetchMode("PriceUnitD", FetchMode.Eager)
                        .SetFetchMode("PriceUnitE", FetchMode.Eager)
                        .SetFetchMode("PriceUnitF", FetchMode.Eager)
                        .SetFetchMode("FixWeightUnit", FetchMode.Eager)
                        .SetFetchMode("TareUnit", FetchMode.Eager)
                        .SetFetchMode("TargetWeightUnitA", FetchMode.Eager)
                        .SetFetchMode("PackedDateUnit", FetchMode.Eager)
                        .SetFetchMode("SellByDateUnit", FetchMode.Eager)
                        .SetFetchMode("BestBeforeDateUnit", FetchMode.Eager)
                        .SetFetchMode("CustomerDefineDateUnitA", FetchMode.Eager)
                        .SetFetchMode("CustomerDefineDateUnitB", FetchMode.Eager)
                        .SetFetchMode("PackedDateFormat", FetchMode.Eager)
                        .SetFetchMode("SellByDateFormat", FetchMode.Eager)
                        .SetFetchMode("BestBeforeDateFormat", FetchMode.Eager)
                        .SetFetchMode("CustomerDefineDateFormatA", FetchMode.Eager)
                        .SetFetchMode("CustomerDefineDateFormatB", FetchMode.Eager)
                        .SetFetchMode("PluStaggerPrices", FetchMode.Eager)
                        .SetResultTransformer(CriteriaSpecification.DistinctRootEntity);
                    criteria = base.GetConditioned(criteria, filter);
                }
            }
            // Added to every criteria, including for null filters, so rows with a negative
            // FolderNo never appear in criteria-based searches.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;
        } // end of GetConditioned

        /// <summary>
        /// 获取默认排序条件
        /// </summary>
        /// <returns>默认排序条件</returns>
        protected override IList<OrderByDto> GetDefaultOrders()
        {
            // Used when the caller supplies no ordering: PluNo ascending.
            IList<OrderByDto> orderList = new List<OrderByDto>();
            orderList.Add(new OrderByDto() { ColumnName = "PluNo", IsDesc = false });
            return orderList;
        }


        /// <summary>
        /// 获取带字段检索的SELECT语句
        /// </summary>
        /// <param name="fieldsName">字段名集合</param>
        /// <returns>SELECT语句</returns>
        protected override string GetSelectSQL(IList<string> fieldsName)
        {
            StringBuilder sbForSelect = new StringBuilder();
            StringBuilder sbForJoin = new StringBuilder();

            sbForSelect.AppendFormat("select ");
            // Adds IsReadonly to the caller's own list, so the list passed in grows by one entry
            // on each call.
            fieldsName.Add("IsReadonly");
            foreach (var s in fieldsName)
            {
                string alaisName = s;
                // Fields containing PriceStagger get neither a select column nor a join.
                if (!s.Contains("PriceStagger")) // 不是阶梯价字段
                {
                    // An underscore after the first character marks a path through an association.
                    // A name like "A_B" becomes "AB", is selected as "AB as AB" and is joined with
                    // "left join Plu.AB AB". A leading underscore does not count.
                    if (alaisName.IndexOf("_") > 0)// 是外键字段
                    {
                        alaisName = alaisName.Replace("_", "");
                        sbForSelect.AppendFormat("{0} as {0},", alaisName);
                        sbForJoin.AppendFormat(" left join {0}.{1} {1}", typeof(Plu).Name, alaisName);
                    }
                    else
                    {
                        sbForSelect.AppendFormat("{0}.{1} as {1},", typeof(Plu).Name, alaisName);
                    }
                }
            }
            // Removes the trailing comma. IsReadonly always yields a column, so at least one comma
            // is present.
            sbForSelect.Remove(sbForSelect.Length - 1, 1);

            // The entity is aliased with its own type name, which the "Plu.Field" columns above
            // rely on.
            sbForSelect.AppendFormat(" from {0} {0}", typeof(Plu).Name);
            sbForSelect.AppendFormat(sbForJoin.ToString());


            return sbForSelect.ToString();

        }


        /// <summary>
        /// Builds the where-clause text for the SQL path. In FBP PSK mode, PluNo and NameTextA
        /// fields are ORed in parentheses and a NOT EXISTS removes PskKeyPluNoList entries, all
        /// ANDed onto the base translation of the other fields. A null filter returns null.
        /// </summary>
        protected override string GetSQLByFilter(IDataFilter filter)
        {
            if (filter != null)
            {
                string strFilter = null;


                // Fresh filters are filled, so unlike GetConditioned this method leaves the
                // caller's FieldList untouched.
                CommonFilter commFilter = new CommonFilter();
                CommonFilter commFilterForPskKay = new CommonFilter();

                PluFilter pluFilter = filter as PluFilter;
                #region  搜索条件分配
                // Splits the fields. PluNo and NameTextA go to the PSK filter only in FBP PSK
                // mode; every other field, and every field outside that mode, goes to commFilter.
                foreach (var dto in (filter as CommonFilter).FieldList)
                {
                    if (pluFilter != null && pluFilter.isForFbpPsk == true)
                    {

                        if (dto.FieldName == "PluNo" || dto.FieldName == "NameTextA")
                        {
                            commFilterForPskKay.FieldList.Add(dto);
                            continue;
                        }

                    }
                    commFilter.FieldList.Add(dto);
                }
                #endregion

                #region 生成筛选条件

                if (pluFilter != null && pluFilter.isForFbpPsk == true)
                {
                    if (commFilterForPskKay.FieldList != null && commFilterForPskKay.FieldList.Count > 0)
                    {
                        strFilter += "(";
                        // Each PSK field is translated alone by the base class, its "where " is
                        // stripped and "or" is appended. The last two characters then remove the
                        // final "or" before the closing parenthesis.
                        foreach (DataFieldDto pskDto in commFilterForPskKay.FieldList)
                        {
                            CommonFilter commfilter = new CommonFilter();
                            commfilter.FieldList.Add(pskDto);
                            strFilter += (base.GetSQLByFilter(commfilter) + " ").Replace("where ", "") + "or";
                        }
                        strFilter = strFilter.Substring(0, strFilter.Length - 2);
                        strFilter += ")";
                    }
                    if (pluFilter.PskKeyPluNoList.Count > 0)
                    {
                        // Joins onto the PSK group with " and " when one was built; otherwise the
                        // NOT EXISTS clause starts the filter text.
                        if (!string.IsNullOrEmpty(strFilter))
                        {
                            strFilter += " and not exists (select id from Plu b where Plu.Id=b.Id and b.PluNo in (";

                        }
                        else
                        {
                            strFilter = "not exists (select id from Plu b where Plu.Id=b.Id and b.PluNo in (";
                        }
                        foreach (string pskKey in pluFilter.PskKeyPluNoList)
                        {
                            long pskKeyNo;
                            // Only keys that parse as long are written into the IN list. ["101",
                            // "abc", "205"] yields "in (101,205))", where the two parentheses
                            // close the IN list and the NOT EXISTS subquery.
                            if (long.TryParse(pskKey, out pskKeyNo))
                            {
                                strFilter += pskKeyNo + ",";
                            }
                        }
                        strFilter = strFilter.Substring(0, strFilter.Length - 1);
                        strFilter += "))";
                    }
                }
                #endregion
                // Base translation of the non-PSK fields, which may be empty.
                string strSQL = base.GetSQLByFilter(commFilter);

                // strFilter is still null outside FBP PSK mode or when there were neither PSK
                // fields nor keys. Otherwise it is appended with " and " or becomes the whole
                // clause after " where ".
                if (strFilter != null)
                {
                    if (!string.IsNullOrEmpty(strSQL))
                    {
                        strSQL += " and " + strFilter;
                    }
                    else
                    {
                        strSQL = " where " + strFilter;
                    }
                }
                return strSQL;
            }
            return null;
        }

        /// <summary>
        /// 主键查询
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>查询结果</returns>
        public override Plu Find(string id)
        {
            // A null or empty id returns null without querying.
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            ISession session = CurrentSession;
            // Uses the same eager fetches as GetConditioned. DistinctRootEntity collapses the rows
            // repeated by the PluStaggerPrices join into one Plu for UniqueResult.
            Plu entity = session.CreateCriteria<Plu>()
                .Add(Restrictions.Eq("Id", id))
                .SetFetchMode("PriceUnitA", FetchMode.Eager)
                .SetFetchMode("PriceUnitB", FetchMode.Eager)
                .SetFetchMode("PriceUnitC", FetchMode.Eager)
                .SetFetchMode("PriceUnitD", FetchMode.Eager)
                .SetFetchMode("PriceUnitE", FetchMode.Eager)
                .SetFetchMode("PriceUnitF", FetchMode.Eager)
                .SetFetchMode("FixWeightUnit", FetchMode.Eager)
                .SetFetchMode("TareUnit", FetchMode.Eager)
                .SetFetchMode("TargetWeightUnitA", FetchMode.Eager)
                .SetFetchMode("PackedDateUnit", FetchMode.Eager)
                .SetFetchMode("SellByDateUnit", FetchMode.Eager)
                .SetFetchMode("CustomerDefineDateUnitA", FetchMode.Eager)
                .SetFetchMode("CustomerDefineDateUnitB", FetchMode.Eager)
                .SetFetchMode("BestBeforeDateUnit", FetchMode.Eager)
                .SetFetchMode("PackedDateFormat", FetchMode.Eager)
                .SetFetchMode("SellByDateFormat", FetchMode.Eager)
                .SetFetchMode("CustomerDefineDateFormatA", FetchMode.Eager)
                .SetFetchMode("CustomerDefineDateFormatB", FetchMode.Eager)
                .SetFetchMode("BestBeforeDateFormat", FetchMode.Eager)
                .SetFetchMode("PluStaggerPrices", FetchMode.Eager)
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<Plu>(); // 获取数据实体的记录
            return entity;
        } // end of Find

        /// <summary>
        /// 主键查询
        /// </summary>
        /// <param name="ids">主键列表</param>
        /// <returns>查询结果</returns>
        public override IList<Plu> Find(IList<string> ids)
        {
            // A null or empty id list returns null, not an empty list.
            if (ids == null || ids.Count <= 0)
            {
                return null;
            }
            ISession session = CurrentSession;
            // The ids are passed as an array for the IN restriction. The result holds only Plus
            // that exist, without duplicates and not necessarily in the order of ids.
            IList<Plu> entity = session.CreateCriteria<Plu>()
                .Add(Restrictions.In("Id", ids.ToArray()))
                .SetFetchMode("PriceUnitA", FetchMode.Eager)
                .SetFetchMode("PriceUnitB", FetchMode.Eager)
                .SetFetchMode("PriceUnitC", FetchMode.Eager)
                .SetFetchMode("PriceUnitD", FetchMode.Eager)
                .SetFetchMode("PriceUnitE", FetchMode.Eager)
                .SetFetchMode("PriceUnitF", FetchMode.Eager)
                .SetFetchMode("FixWeightUnit", FetchMode.Eager)
                .SetFetchMode("TareUnit", FetchMode.Eager)
                .SetFetchMode("TargetWeightUnitA", FetchMode.Eager)
                .SetFetchMode("PackedDateUnit", FetchMode.Eager)
                .SetFetchMode("SellByDateUnit", FetchMode.Eager)
                .SetFetchMode("BestBeforeDateUnit", FetchMode.Eager)
                .SetFetchMode("PackedDateFormat", FetchMode.Eager)
                .SetFetchMode("SellByDateFormat", FetchMode.Eager)
                .SetFetchMode("BestBeforeDateFormat", FetchMode.Eager)
                .SetFetchMode("CustomerDefineDateUnitA", FetchMode.Eager)
                .SetFetchMode("CustomerDefineDateUnitB", FetchMode.Eager)
                .SetFetchMode("CustomerDefineDateFormatA", FetchMode.Eager)
                .SetFetchMode("CustomerDefineDateFormatB", FetchMode.Eager)
                .SetFetchMode("PluStaggerPrices", FetchMode.Eager)
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .List<Plu>(); // 获取数据实体的记录
            return entity;
        } // end of Find


        /// <summary>
        /// Inserts all Plus and their stagger prices in one transaction. The map's key 0 holds the
        /// generated ids in input order, and key 1 holds the ids of Plus whose DeleteFlag is true.
        /// Null or empty input returns an empty map without keys 0 and 1.
        /// </summary>
        public override IDictionary<int, IList<object>> BatchCreate(IList<Plu> entities)
        {
            IDictionary<int, IList<object>> retMap = new Dictionary<int, IList<object>>();
            var listIds = new List<object>();
            var listDeleteIds = new List<object>();
            if (entities == null || entities.Count == 0)
            {
                return retMap;
            }
            // A stateless session does not cascade, so each PluStaggerPrice has to be inserted
            // explicitly below.
            using (IStatelessSession session = this.sessionFactory.OpenStatelessSession())
            {
                using (session.BeginTransaction())
                {
                    try
                    {
                        foreach (Plu entity in entities)
                        {
                            object result;
                            // A DeleteFlag of true still inserts the row. This branch only records
                            // the id in listDeleteIds as well.
                            if (entity.DeleteFlag != null && entity.DeleteFlag.Value == true)
                            {
                                result = session.Insert(entity);
                                listDeleteIds.Add(result);
                            }
                            else
                            {
                                result = session.Insert(entity);
                            }
                            listIds.Add(result);
                            #region 保存PLU阶梯价格
                            if (entity.PluStaggerPrices != null)
                            {
                                foreach (PluStaggerPrice staggerPrice in entity.PluStaggerPrices)
                                {
                                    session.Insert(staggerPrice);
                                }
                            }
                            #endregion
                        }
                        // Commits only after every insert succeeds. Any exception rolls back all
                        // inserts of the batch and is rethrown.
                        session.Transaction.Commit();
                        retMap[0] = listIds;
                        retMap[1] = listDeleteIds;
                        return retMap;
                    }
                    catch (Exception ex)
                    {
                        session.Transaction.Rollback();
                        throw ex;
                    }
                }
            }
        }
        /// <summary>
        /// 根据数据文件夹编号检索该文件夹下的所有商品数据的列表
        /// </summary>
        /// <param name="folderNo">数据文件夹编号</param>
        /// <param name="scaleType">秤机种类</param>
        /// <returns>商品数据的列表</returns>
        public override IList<Plu> ListByFolder(int folderNo, string scaleType)
        {
            // Returns every Plu in the folder with its stagger prices loaded. Duplicates from the
            // collection join are removed, and the result is sorted in memory by PluNo after
            // loading. This query adds no FolderNo >= 0 restriction.
            ISession session = CurrentSession;

            // 指定条件来获取该文件夹下全部商品的记录
            var plu = session.CreateCriteria<Plu>()
                    .Add(Restrictions.Eq("FolderNo", folderNo))
                    .SetFetchMode("PluStaggerPrices", FetchMode.Eager)
                    .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                    .List<Plu>().OrderBy(d => d.PluNo).ToList();

            return plu;
        }

        /// <summary>
        /// Writes a price-change log row for each new Plu that has an old counterpart whose
        /// UnitPriceA or PriceUnitA differs. Nothing happens if either list is null or empty.
        /// </summary>
        public void CreateToPriceLog(IList<Plu> oList, IList<Plu> nList)
        {
            if (oList == null || oList.Count == 0 || nList == null || nList.Count == 0)
            {
                return ;
            }
            ISession session = CurrentSession;
            foreach (Plu plu in nList)
            {
                // Matches on StoreNo, DeptNo and PluNo together. New Plus without an old match are
                // skipped, and of several matches only the first is used.
                List<Plu> toCom = oList.Where(d => d.StoreNo == plu.StoreNo).Where(d => d.DeptNo == plu.DeptNo).Where(d => d.PluNo == plu.PluNo).ToList();
                if (toCom.Count > 0)
                {
                    Plu oldPlu = toCom.First();
                    // Prices are compared after rounding to IniSetting.PriceDigist digits. With 2
                    // digits, 1.234 and 1.2349 both become 1.23, so no row is written unless
                    // PriceUnitA also differs under !=.
                    if (Math.Round(plu.UnitPriceA, IniSetting.PriceDigist) != Math.Round(oldPlu.UnitPriceA, IniSetting.PriceDigist) || plu.PriceUnitA != oldPlu.PriceUnitA)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        sbSql.Append("insert into t_plu_change_log(id,change_type, change_datetime, operator, client_ip, folder_no,dept_no, category_no, plu_no, item_no, name_text_now, unit_price_before,unit_price_now, price_change_flag_now, sync_status, store_no, price_unit_now,price_unit_before) values (:id, :changeType, :changeDatetime, :operator, :clientIp, :folderNo,:deptNo, :categoryNo, :pluNo, :itemNo, :nameTextNow, :unitPriceBefore,:unitPriceNow, :priceChangeFlagNow, :syncStatus, :storeNo, :priceUnitNow, :priceUnitBefore)");

                        // Native SQL executed immediately on the current session, with changeType
                        // 1 and syncStatus 0. CategoryNoA and PriceChangeFlagA of the new Plu must
                        // have values, and PriceUnitA must be set on both Plus, or building the
                        // parameters throws.
                        session.CreateSQLQuery(sbSql.ToString())
                            .SetString("id", Guid.NewGuid().ToString())
                            .SetInt32("changeType", 1)
                            .SetDateTime("changeDatetime", DateTime.Now)
                            .SetString("operator", CurrentUser.LoginName)
                            .SetString("clientIp", null)
                            .SetInt32("folderNo", oldPlu.FolderNo)
                            .SetInt32("deptNo", plu.DeptNo)
                            .SetInt32("categoryNo", plu.CategoryNoA.Value)
                            .SetInt32("pluNo", plu.PluNo)
                            .SetString("itemNo", plu.ItemNo)
                            .SetString("nameTextNow", plu.NameTextA)
                            .SetDecimal("unitPriceBefore", oldPlu.UnitPriceA)
                            .SetDecimal("unitPriceNow", plu.UnitPriceA)
                            .SetInt16("priceChangeFlagNow", plu.PriceChangeFlagA.Value)
                            .SetString("priceUnitBefore", oldPlu.PriceUnitA.Id)
                            .SetString("priceUnitNow", plu.PriceUnitA.Id)
                            .SetInt16("syncStatus", (short)0)
                            .SetString("storeNo", plu.StoreNo)
                            .ExecuteUpdate();
                    }


                }
            }
        }

        /// <summary>
        /// Returns NameTextA of the Plu with the given folder and PluNo. If no row matches, First
        /// throws InvalidOperationException; if several match, the first one returned is used.
        /// </summary>
        public string GetName(int folderNo, int pluNo)
        {
            ISession session = CurrentSession;
            IQuery query = session.CreateQuery("select NameTextA from Plu where FolderNo = :folderNo and PluNo = :pluNo")
                .SetInt32("folderNo", folderNo)
                .SetInt32("pluNo", pluNo);
            var namea = query.Future<string>().ToList().First().ToString();
            return namea;
        }

        /// <summary>
        /// Returns one page of lightweight Plus holding only PluNo, DeptNo, NameTextA and
        /// UnitPriceA, filled by AliasToBeanResultTransformer; other properties keep their
        /// defaults.
        /// </summary>
        public IList<Plu> ListSub(IDataFilter filter, IList<OrderByDto> orders, PageCtrlDto page)
        {
            ISession session = CurrentSession;

            ICriteria criteria = PrepareCriteria(filter, orders);
            ProjectionList projectionList = Projections.ProjectionList()
                .Add(Projections.Property("PluNo").As("PluNo"))
                .Add(Projections.Property("DeptNo").As("DeptNo"))
                .Add(Projections.Property("NameTextA").As("NameTextA"))
                .Add(Projections.Property("UnitPriceA").As("UnitPriceA"));

            // page must not be null. RowStart 20 with PageSize 10 returns the 21st to 30th rows.
            IList<Plu> entities = criteria.SetProjection(projectionList)
                .SetResultTransformer(new AliasToBeanResultTransformer(typeof(Plu)))
                .SetFirstResult((int)page.RowStart)
                .SetMaxResults(page.PageSize)
                .List<Plu>();
            return entities;
        }


        /// <summary>
        /// Deletes from folder B each Plu whose StoreNo/DeptNo/PluNo key occurs more than once
        /// across folders A and B combined. A key present once in A and once in B counts 2, so B's
        /// row goes while A's stays. A key repeated only within B also qualifies.
        /// </summary>
        public void DeleteFolderCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            IQuery query = session.CreateQuery(@"DELETE FROM Plu WHERE FolderNo =:bFolderNo and (StoreNo,DeptNo,PluNo) in 
 (select StoreNo,DeptNo,PluNo from Plu where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,PluNo having count(*) > 1)")
                .SetInt32("aFolderNo", AboveFolderNo)
                .SetInt32("bFolderNo", BelowFolderNo);
            // As a bulk HQL delete, this runs in the database without loading entities or applying
            // cascades.
            query.ExecuteUpdate();
        }

        /// <summary>
        /// Uses the same duplicate-key test as DeleteFolderCoincidence, but returns B's matching
        /// rows instead of deleting them. Each row comes back as a partial Plu with ten properties,
        /// ordered by folder, store, department and PluNo.
        /// </summary>
        public IList<Plu> GetFolderCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            IQuery query = session.CreateQuery(@"select Plu.FolderNo as FolderNo,Plu.StoreNo as StoreNo,
Plu.DeptNo as DeptNo,Plu.PluNo as PluNo,Plu.UnitPriceA as UnitPriceA,Plu.PriceUnitA as PriceUnitA,Plu.NameTextA as NameTextA,Plu.CategoryNoA as CategoryNoA,
Plu.ItemNo as ItemNo,Plu.PriceChangeFlagA as PriceChangeFlagA
FROM Plu Plu WHERE Plu.FolderNo =:bFolderNo and (Plu.StoreNo,Plu.DeptNo,Plu.PluNo) in
(select StoreNo,DeptNo,PluNo from Plu where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,PluNo having count(*) > 1) order by Plu.FolderNo,Plu.StoreNo,Plu.DeptNo,Plu.PluNo")
                .SetInt32("aFolderNo", AboveFolderNo)
                .SetInt32("bFolderNo", BelowFolderNo).SetResultTransformer(new AliasToBeanResultTransformer(typeof(Plu)));
            // Future(...).ToList() runs the query here.
            return query.Future<Plu>().ToList();
        }

        /// <summary>
        /// Counts the complement of GetFolderCoincidence: B rows whose key does not occur more than
        /// once across A and B. If B has 10 rows and 3 are shared with A, the result is 7.
        /// </summary>
        public long CountFolderNotCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            IQuery query = session.CreateQuery(@"SELECT count(*) from Plu where FolderNo =:bFolderNo and (StoreNo,DeptNo,PluNo) not in 
 (select StoreNo,DeptNo,PluNo from Plu where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,PluNo having count(*) > 1)")
                .SetInt32("aFolderNo", AboveFolderNo)
                .SetInt32("bFolderNo", BelowFolderNo);
            return query.UniqueResult<long>();
        }

        /// <summary>
        /// Returns the same rows that CountFolderNotCoincidence counts, as full entities. The query
        /// is paged when page is given and returns all rows otherwise.
        /// </summary>
        public IList<Plu> FolderNotCoincidence(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page)
        {
            ISession session = CurrentSession;
            IQuery query = session.CreateQuery(@"from Plu where FolderNo =:bFolderNo and (StoreNo,DeptNo,PluNo) not in 
 (select StoreNo,DeptNo,PluNo from Plu where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,PluNo having count(*) > 1)")
                .SetInt32("aFolderNo", AboveFolderNo)
                .SetInt32("bFolderNo", BelowFolderNo);
            if (page != null)
            {
                query = query.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            }
            return query.List<Plu>();
        }

        /// <summary>
        /// Counts the merged view in which folder A wins: all A rows plus the B rows whose key is
        /// not shared. A with 5 rows and B with 10, 3 of them shared, gives 5 + 7 = 12.
        /// </summary>
        public long CountFolderUnion(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            string sqlCount = @"select distinct count(*) from Plu Plu where (Plu.FolderNo =:bFolderNo and (Plu.StoreNo,Plu.DeptNo,Plu.PluNo) not in 
 (select StoreNo,DeptNo,PluNo from Plu where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,PluNo having count(*) > 1)) or Plu.FolderNo=:aFolderNo";
            IQuery query = session.CreateQuery(sqlCount)
                .SetInt32("aFolderNo", AboveFolderNo)
                .SetInt32("bFolderNo", BelowFolderNo);
            return query.UniqueResult<long>();
        }

        /// <summary>
        /// Returns the rows counted by CountFolderUnion. distinct keeps each Plu once although the
        /// join on PluStaggerPrices repeats it per price, and ordering by Id keeps pages consistent
        /// between calls.
        /// </summary>
        public IList<Plu> FolderUnion(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page)
        {
            ISession session = CurrentSession;
            string sqlQuery = @"select distinct Plu from Plu Plu left join Plu.PluStaggerPrices  where (Plu.FolderNo =:bFolderNo and (Plu.StoreNo,Plu.DeptNo,Plu.PluNo) not in 
 (select StoreNo,DeptNo,PluNo from Plu where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,PluNo having count(*) > 1)) or Plu.FolderNo=:aFolderNo order by Plu.Id";
            IQuery query = session.CreateQuery(sqlQuery)
                .SetInt32("aFolderNo", AboveFolderNo)
                .SetInt32("bFolderNo", BelowFolderNo);
            if (page != null)
            {
                query = query.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            }
            return query.List<Plu>();
        }

        /// <summary>
        /// Copies each Plu into the target folder. Ids are cleared so Create treats the copies as
        /// new rows, and the stagger prices are re-cloned to point at the copy.
        /// </summary>
        public void CreateToFolder(IList<Plu> pList, int FolderNo)
        {
            IList<Plu> newPluList = new List<Plu>();

            foreach (Plu plu in pList)
            {
                Plu newPlu = plu.DeepClone(plu) as Plu;
                newPlu.Id = null;
                newPlu.FolderNo = FolderNo;
                // The copy's stagger-price collection is replaced with fresh clones only when the
                // source has stagger prices; otherwise it keeps what DeepClone produced.
                if (plu.PluStaggerPrices != null && plu.PluStaggerPrices.Count > 0)
                {
                    newPlu.PluStaggerPrices = new List<PluStaggerPrice>();
                    foreach (PluStaggerPrice psp in plu.PluStaggerPrices)
                    {
                        PluStaggerPrice spNewPlu = psp.Clone() as PluStaggerPrice;
                        spNewPlu.Id = null;
                        // Each cloned stagger price refers back to the new Plu, not the source, so
                        // it is stored against the copy.
                        spNewPlu.Plu = newPlu;
                        newPlu.PluStaggerPrices.Add(spNewPlu);
                    }
                }
                newPluList.Add(newPlu);
            }
            base.Create(newPluList);
        }
    }
}
