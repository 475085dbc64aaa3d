/*
 * Queries and stores nutrition records together with their serving lines and nutrient lines.
 * GetConditionedDetached turns the filter's field list into LIKE restrictions plus a FolderNo
 * bound, and Count applies it directly. The list and find methods queue several Future queries in
 * one session, so a single round trip loads the root rows and fills their child collections from
 * the session cache. BatchCreate writes a whole record graph through a stateless session inside
 * one transaction and returns the generated keys.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Repository.Hibernate
{
	/// <summary>
	/// 营养成份
	/// </summary>
	[RepositoryAttribute]
	public class NutritionInformationHibernateDao : HibernateDao<NutritionInformation, IDataFilter, string>, INutritionInformationDao
	{
        /// <summary>
        /// 获取条件查询对象
        /// </summary>
        protected override DetachedCriteria GetConditionedDetached(DetachedCriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditionedDetached(criteria, filter);
            CommonFilter localFilter = filter as CommonFilter;
            foreach (DataFieldDto dataFieldsDto in localFilter.FieldList)
            {
                string fieldName = dataFieldsDto.FieldName;
                FieldsSearchMode searchMode = dataFieldsDto.SearchMethod;
                // Each property is cast to string in SQL so LIKE also works on non-text columns.
                // For example, a numeric value of 12 becomes '12' and matches a Left search for
                // '1'.
                IProjection projection = Projections.Property(fieldName);
                projection = Projections.Cast(NHibernateUtil.String, projection);

                // Left adds value% and Fuzzy adds %value%. For example, DataValue "ab" matches
                // "abc" under both modes but matches "xabc" only under Fuzzy. Other search modes
                // add no restriction in this method.
                switch (searchMode)
                {
                    case FieldsSearchMode.Left:
                        criteria = criteria.Add(Restrictions.Like(projection, dataFieldsDto.DataValue.ToString(), MatchMode.Start));
                        break;

                    case FieldsSearchMode.Fuzzy:
                        criteria = criteria.Add(Restrictions.Like(projection, dataFieldsDto.DataValue.ToString(), MatchMode.Anywhere));
                        break;
                }
            }

            // Every query built here also requires FolderNo to be zero or more.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }

        /// <summary>
        /// 样本分页查询
        /// </summary>
        public override IList<NutritionInformation> List(IDataFilter filter, IList<OrderByDto> orders, PageCtrlDto page)
        {
            // Paging starts at page.RowStart, cast to int, and takes page.PageSize rows. For
            // example, RowStart 20 with PageSize 10 returns rows 21 to 30.
            DetachedCriteria detachedCriteria = this.PrepareDetachedCriteria(filter, orders);
            detachedCriteria = detachedCriteria.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            // Future only queues the query. Nothing runs until dataList is enumerated at the end,
            // and by then the child queries below have joined the same batch.
            IEnumerable<NutritionInformation> dataList = detachedCriteria.GetExecutableCriteria(CurrentSession).Future<NutritionInformation>();

            var localFilter = filter as NutritionInformationFilter;
            // Child lines are loaded only when the filter is a NutritionInformationFilter with
            // isGetSub set.
            if (localFilter != null && localFilter.isGetSub)
            {
                #region 营养品信息

                // The cloned criteria is projected to Id so it can serve as a subquery that
                // selects the parent rows without changing the main query.
                DetachedCriteria itemDetched = CriteriaTransformer.Clone(detachedCriteria);
                itemDetched = itemDetched.SetProjection(Projections.Property("Id"));

                // The result of this future is discarded. It join-fetches NutritionServingLines so
                // the NutritionInformation instances already tracked by the session get that
                // collection filled.
                this.CurrentSession.CreateCriteria<NutritionInformation>()
                    .Add(Subqueries.PropertyIn("Id", itemDetched))
                    .SetFetchMode("NutritionServingLines", FetchMode.Join)
                    .Future<NutritionInformation>();
                #endregion

                #region 营养品营养素

                // Nutrient lines come through a separate left outer join ordered by NutrientIndex
                // ascending. Keeping the two collections in separate queries avoids multiplying
                // rows by joining both at once.
                this.CurrentSession.CreateCriteria<NutritionInformation>()
                    .Add(Subqueries.PropertyIn("Id", itemDetched))
                    .CreateAlias("NutritionNutrientLines", "NutritionNutrientLines", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                    .AddOrder(Order.Asc("NutritionNutrientLines.NutrientIndex"))
                    .Future<NutritionInformation>();
                #endregion
            }

            // Enumerating here executes the batched futures. The returned list holds only the
            // paged root entities.
            return dataList.ToList<NutritionInformation>();
        }

        /// <summary>
        /// 查询样本
        /// </summary>
        public override IList<NutritionInformation> List(IDataFilter filter, IList<OrderByDto> orders)
        {
            // Works like the paged overload but without row limits. Here the nutrient lines are
            // join-fetched without an explicit order.
            DetachedCriteria detachedCriteria = this.PrepareDetachedCriteria(filter, orders);
            IEnumerable<NutritionInformation> dataList = detachedCriteria.GetExecutableCriteria(CurrentSession).Future<NutritionInformation>();

            var localFilter = filter as NutritionInformationFilter;
            if (localFilter != null && localFilter.isGetSub)
            {
                #region 营养品信息

                DetachedCriteria itemDetched = CriteriaTransformer.Clone(detachedCriteria);
                itemDetched = itemDetched.SetProjection(Projections.Property("Id"));

                this.CurrentSession.CreateCriteria<NutritionInformation>()
                    .Add(Subqueries.PropertyIn("Id", itemDetched))
                    .SetFetchMode("NutritionServingLines", FetchMode.Join)
                    .Future<NutritionInformation>();
                #endregion

                #region 营养品营养素

                this.CurrentSession.CreateCriteria<NutritionInformation>()
                    .Add(Subqueries.PropertyIn("Id", itemDetched))
                    .SetFetchMode("NutritionNutrientLines", FetchMode.Join)
                    .Future<NutritionInformation>();
                #endregion
            }

            return dataList.ToList<NutritionInformation>();
        }

        /// <summary>
        /// 统计记录数
        /// </summary>
        public override long Count(IDataFilter filter)
        {
            DetachedCriteria detachedCriteria = DetachedCriteria.For<NutritionInformation>();
            detachedCriteria = GetConditionedDetached(detachedCriteria, filter);
            // RowCountInt64 yields a long, so the unique result is cast to long. Ordering and
            // paging play no part in the count.
            long count = (long)detachedCriteria.SetProjection(Projections.RowCountInt64()).GetExecutableCriteria(CurrentSession).UniqueResult();

            return count;
        }

        /// <summary>
        /// 根据Id查找样本
        /// </summary>
        public override NutritionInformation Find(string id)
        {
            // A null or empty id returns null without touching the session.
            if (id == null || string.IsNullOrEmpty(id)) return null;


            var session = this.CurrentSession;
            #region 营养品信息
            // Serving lines are left-joined in descending LineNumber order. DistinctRootEntity
            // collapses the one-row-per-line join back to one NutritionInformation.
            var pluList = session.CreateCriteria<NutritionInformation>()
                .CreateAlias("NutritionServingLines", "NutritionServingLines", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("Id", id))
                .AddOrder(Order.Desc("NutritionServingLines.LineNumber"))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .Future<NutritionInformation>();
            #endregion

            #region 营养品营养素
            // This result is unused. Because it runs in the same future batch, it fills
            // NutritionNutrientLines, in descending NutrientIndex order, on the instance the first
            // query returns.
            session.CreateCriteria<NutritionInformation>()
                .CreateAlias("NutritionNutrientLines", "NutritionNutrientLines", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .AddOrder(Order.Desc("NutritionNutrientLines.NutrientIndex"))
                .Add(Restrictions.Eq("Id", id))
                .Future<NutritionInformation>();
            #endregion

            // Enumeration runs both queued queries. The first match is returned, or null when no
            // record has this Id.
            var resultList = pluList.ToList<NutritionInformation>();
            if (resultList.Count > 0)
            {
                return resultList[0];
            }

            return null;
        }

        #region ISupportBatchDao<NutritionInformation> 成员
        /// <summary>
        /// 一起遍历插入
        /// </summary>
        public override IDictionary<int, IList<object>> BatchCreate(IList<NutritionInformation> entities)
        {
            // Generated keys are collected under dictionary key 0. Null or empty input returns the
            // empty dictionary.
            IDictionary<int, IList<object>> resultValue = new Dictionary<int, IList<object>>();
            IList<object> elementKeyList = new List<object>();
            if (entities == null || entities.Count == 0) return resultValue;
            // A stateless session does not cascade, so each child line is inserted explicitly
            // after its parent, and no first-level cache holds the inserted objects.
            using (IStatelessSession statelessSession = this.sessionFactory.OpenStatelessSession())
            {
                using (ITransaction transaction = statelessSession.BeginTransaction())
                {
                    try
                    {
                        foreach (NutritionInformation info in entities)
                        {
                            // Insert returns the generated identifier, and the identifiers are
                            // added in input order.
                            elementKeyList.Add(statelessSession.Insert(info));
                            #region  营养品信息
                            foreach (NutritionServingLine line in info.NutritionServingLines)
                            {
                                statelessSession.Insert(line);
                            }
                            #endregion
                            #region 营养品营养素
                            foreach (NutritionNutrientLine line in info.NutritionNutrientLines)
                            {
                                statelessSession.Insert(line);
                            }
                            #endregion
                        }
                        // All parents and lines commit together, and the key list is published
                        // only after the commit succeeds.
                        transaction.Commit();
                        resultValue[0] = elementKeyList;
                        return resultValue;
                    }
                    catch (Exception ex)
                    {
                        // Any failure rolls back every insert made in this call before the
                        // exception is rethrown.
                        transaction.Rollback();
                        throw ex;
                    }
                }
            }
        }
        #endregion
    }
}
