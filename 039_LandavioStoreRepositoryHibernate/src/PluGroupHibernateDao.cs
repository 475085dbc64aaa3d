/*
 * Lists PLU groups whose FolderNo is zero or more, and lists the groups of one folder ordered by
 * group number. ListByFolder wraps the folder number in an equality filter, passes it to
 * PrepareCriteria, and sorts the result by GroupNo.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// PLU组类
    /// </summary>
    [RepositoryAttribute]
    public class PluGroupHibernateDao : HibernateDao<PluGroup, IDataFilter, string>, IPluGroupDao
    {
        /// <summary>
        /// 获取条件查询对象
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Negative FolderNo values are excluded from the conditioned query.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;
        }
        /// <summary>
        /// 根据文件夹查询对应的组信息
        /// </summary>
        /// <param name="folderNo">文件夹</param>
        public override IList<PluGroup> ListByFolder(Int32 folderNo, string scaleType)
        {
            // A one-field CommonFilter expresses FolderNo equal to folderNo, combined with And,
            // with the field typed as 1.
            var pluGroupFilter = new CommonFilter
            {
                FieldList = new List<DataFieldDto>
					{
                		new DataFieldDto
                            {
                                FieldName = "FolderNo"
                                ,FieldType = 1
                                ,DataValue = folderNo
                                ,SearchMethod = FieldsSearchMode.Equal
                                ,FilterType = FieldsFilterInfo.And
                            }
					}
            };


            var session = this.CurrentSession;
            // No order list is passed, so GroupNo ascending is the only ordering added here. For
            // example, folder 3 returns its groups in the order 1, 2, 3.
            ICriteria pluGroupQry = this.PrepareCriteria(pluGroupFilter, null).AddOrder(Order.Asc("GroupNo"));

            return pluGroupQry.List<PluGroup>();
        }
    }
}
