/*
 * Filters pages by role and finds a URL for a data type, on top of the generic HibernateDao CRUD
 * for Page. GetConditioned adds a role join to the base criteria. GetUrlByDataType runs two HQL
 * queries on the current session, and the second query uses an Id taken from the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Common;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Spring.Stereotype;
namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 页面数据访问接口的Hibernate实现
    /// </summary>
    /// <remarks>
    /// 提供对页面表数据的CRUD操作
    /// </remarks>   
    [Repository]
    public class PageHibernateDao : HibernateDao<Page, IDataFilter, string>, IPageDao
    {
        protected override NHibernate.ICriteria GetConditioned(NHibernate.ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            PageFilter pageFilter =   filter as PageFilter;
            // A filter that is not a PageFilter, or that has a null or empty RoleId, keeps only
            // the base conditions.
            if (pageFilter != null && !string.IsNullOrEmpty(pageFilter.RoleId))
            {
                // The left join on Roles can return one row for each matching role, so
                // DistinctRootEntity folds those rows back to one Page each.
                criteria = criteria.CreateAlias("Roles", "Roles", JoinType.LeftOuterJoin)
                    .Add(Restrictions.Eq("Roles.Id", pageFilter.RoleId))
                    .SetResultTransformer(CriteriaSpecification.DistinctRootEntity);
            }
            return criteria;
        }

        public string GetUrlByDataType(string dataType)
        {
            ISession s = CurrentSession;
            string url = "";
            //优先步骤一：检索与dataType 对应的 fields,如果有fields 优先采用 fields 的设置。
            IQuery query = s.CreateQuery("select Id from Page where DataType = :dataType")
                .SetString("dataType",dataType);
            // Only the first Id found is used below. When nothing matches, the method returns the
            // empty string.
            List<string> fieldsSearchResult = query.Future<string>().ToList<string>();
            if (fieldsSearchResult.Count > 0)
            {
                // The exists subquery does not depend on the outer row. It only checks that some
                // page under the first Id has an Id ending in the fixed suffix. If one does, every
                // Url for the data type qualifies and the first is taken.
                IQuery queryFields = s.CreateQuery("select Url from Page where DataType = :dataType " +
                    "and exists (select Id from Page where Pid = :idFields and Id like '%F06')")
                    .SetString("dataType", dataType)
                    .SetString("idFields", fieldsSearchResult.First());
                List<string> resultList = queryFields.Future<string>().ToList<string>();
                if (resultList.Count() > 0)
                {
                    url = resultList.First().ToString();
                }
            }
            return url;
       
        }
    }
}
