/*
 * Repository for Dept entities. Both the folder listing and the folder deletion leave out the row
 * whose Id is NA. The conditioning hook drops rows with a negative FolderNo.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class DeptHibernateDao : HibernateDao<Dept, IDataFilter, string>, IDeptDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;           
        }

        public override IList<Dept> ListByFolder(int folderNo, string scaleType)
        {
            var session = CurrentSession;
            var hql = string.Format("from Dept where FolderNo = :FolderNo and Id<>:DefaultID");
            // The HQL binds the folder number and the excluded Id as parameters, so no value is
            // formatted into the query text.
            IQuery query = session.CreateQuery(hql).SetInt32("FolderNo", folderNo).SetString("DefaultID", "NA");
            IList<Dept> pList = query.List<Dept>();
            // Sorting by DeptNo happens in memory after all rows of the folder are loaded.
            var postList = pList.OrderBy(b => b.DeptNo).ToList();
            return postList;
        }

        public override void DeleteByFolder(int folderNo)
        {
            var session = CurrentSession;
            var hql = string.Format("delete from Dept where FolderNo = :FolderNo and Id<>:DefaultID");
            // Bulk delete of every Dept in the folder except the row with Id NA, so that row
            // survives folder deletion.
            IQuery query = session.CreateQuery(hql).SetInt32("FolderNo", folderNo).SetString("DefaultID", "NA");
            query.ExecuteUpdate();
        }
    }
}
