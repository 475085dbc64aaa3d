/*
 * Loads Tare records together with their UnitOfMeasure in the same SQL join, so reading many tares
 * does not issue one extra query per unit. GetConditioned adds that join and a FolderNo >= 0 bound
 * to the base class filter conditions. ListByFolder builds a one-field filter on FolderNo, hands
 * it to PrepareCriteria and sorts the result by TareNo. Both Find overloads query the current
 * session directly, so the FolderNo bound does not apply to them.
 */
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 皮重数据仓储。
    /// </summary>
    [Repository]
    public class TareHibernateDao : HibernateDao<Tare, IDataFilter, string>, ITareDao
    {
        /// <summary>
        /// 得到符合筛选条件的Criteria对象。
        /// 应用于数据查询的相关操作。
        /// </summary>
        /// <param name="criteria">
        /// 数据查询的Criteria对象。
        /// </param>
        /// <param name="filter">
        /// 筛选器。
        /// </param>
        /// <returns>
        /// 带筛选条件的Criteria。
        /// </returns>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            //为了解决N+1问题，单独增加多对一表的FetchMode="join"
            criteria = criteria.SetFetchMode("UnitOfMeasure", FetchMode.Join);

            // The base filter conditions come after the fetch mode. The FolderNo >= 0 bound then
            // drops rows with negative folder numbers.
            criteria = base.GetConditioned(criteria, filter);

            // 设置限制条件：排除默认不显示的数据。
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }
        /// <summary>
        /// 查找数据项：数据实体标识
        /// </summary>
        /// <param name="id">标识。</param>
        /// <returns>查找到的数据实体，如果没有找到返回 null</returns>
        public override Tare Find(string id)
        {
            // A null or empty id returns null without querying.
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }

            ISession session = CurrentSession;
            Tare retEntity = session.CreateCriteria<Tare>()
                .Add(Restrictions.Eq("Id", id))
                .SetFetchMode("UnitOfMeasure", FetchMode.Join)
                .UniqueResult<Tare>();

            return retEntity;
        }
        /// <summary>
        /// 查找数据项：批量查询（只需要主数据）
        /// </summary>
        /// <remarks>
        /// 为了解决N+1问题，单独增加多对一表的FetchMode="join"
        /// </remarks>
        public override IList<Tare> Find(IList<string> ids)
        {
            // A null or empty list returns null rather than an empty list, so callers must check
            // for null.
            if (ids == null || ids.Count <= 0)
            {
                return null;
            }

            ISession session = CurrentSession;
            // The ids feed an SQL IN clause. Ids with no matching row are simply absent, so the
            // list can be shorter than ids, and no ordering is set.
            IList<Tare> retList = session.CreateCriteria<Tare>()
                .Add(Restrictions.In("Id", ids.ToArray()))
                .SetFetchMode("UnitOfMeasure", FetchMode.Join)
                .List<Tare>();

            return retList;
        }
        /// <summary>
        /// 根据指定门店查询皮重信息。
        /// </summary>
        /// <param name="folderNo">门店。</param>
        /// <param name="scaleType">秤方式。</param>
        /// <returns>符合条件的皮重集合。</returns>
        public override IList<Tare> ListByFolder(int folderNo, string scaleType)
        {
            // The filter holds one condition, FolderNo equal to folderNo as an Int, joined with
            // AND; for folderNo 3 it matches tares in folder 3.
            CommonFilter dataFilter = new CommonFilter
            {
                FieldList = new List<Domain.Business.DataFieldDto> 
                { 
                    new Domain.Business.DataFieldDto { FieldName = "FolderNo", FieldType = Domain.Business.DataType.Int, DataValue = folderNo ,SearchMethod = Domain.Business.FieldsSearchMode.Equal, FilterType = Domain.Business.FieldsFilterInfo.AND} 
                }
            };

            ISession session = CurrentSession;
            ICriteria criteria = PrepareCriteria(dataFilter, null);

            // 排序
            criteria.AddOrder(Order.Asc("TareNo"));

            // Results come back in ascending TareNo order.
            return criteria.List<Tare>();
        }
    }
}
