/*
 * Repository for Category entities. Its conditioning hook drops rows with a negative FolderNo.
 * ListByFolder builds a one-field CommonFilter for the requested folder, prepares criteria through
 * the base, and orders the result by CategoryNo ascending.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;
using System.Collections;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class CategoryHibernateDao : HibernateDao<Category, IDataFilter, string>, ICategoryDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Negative FolderNo values are filtered out of every criteria passing through this
            // hook.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;           
        }

        public override IList<Category> ListByFolder(int folderNo, string scaleType)
        {
            var filter = new CommonFilter()
            {
                FieldList = new List<DataFieldDto>()
                {
                    new DataFieldDto()
                    {
                        // Equality on FolderNo joined with And; for folderNo 5 the result is all
                        // Category rows in folder 5, sorted by CategoryNo.
                        FieldName = "FolderNo",
                        FieldType = 1,
                        DataValue = folderNo,
                        SearchMethod = FieldsSearchMode.Equal,
                        FilterType = FieldsFilterInfo.And,
                    }
                }
            };
            var session = CurrentSession;
            var criteria = PrepareCriteria(filter, null).AddOrder(Order.Asc("CategoryNo"));
            return criteria.List<Category>();
        }
    }
}
