/*
 * Restricts DataFields queries to enabled rows and writes back only three editable columns per
 * field through direct HQL updates. GetConditioned adds its filter on top of the base conditions,
 * and Update replaces the inherited update with one statement per entity.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
	/// <summary>
	/// 字段属性
	/// </summary>
	[RepositoryAttribute]
	public class DataFieldsHibernateDao : HibernateDao<DataFields, IDataFilter, string>, IDataFieldsDao
	{
        /// <summary>
        /// 获取条件查询对象
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Only rows whose IsEnabled equals the short value 1 are returned.
            criteria = criteria.Add(Restrictions.Eq("IsEnabled", (short)1));
            return criteria;
        }

        public override void Update(IList<DataFields> entities)
        {
            // Null or empty input does nothing.
            if (entities == null || entities.Count == 0) return;
            
            foreach (DataFields item in entities)
            {
                // Each item runs its own bulk HQL update keyed by Id and sets only
                // IsCommonVisible, DefaultValue and ValidationInfo. Other columns keep their
                // stored values, and entities already loaded in the session are not refreshed.
                var queryObj = this.CurrentSession.CreateQuery("update DataFields set IsCommonVisible = :isCommonVisible,DefaultValue=:dVaule,ValidationInfo = :vInfo where Id = :id")
                               .SetInt16("isCommonVisible", item.IsCommonVisible)
                               .SetString("dVaule",item.DefaultValue)
                               .SetString("vInfo",item.ValidationInfo)
                               .SetString("id", item.Id);
                queryObj.ExecuteUpdate();
            }
        }
	}
}
