/*
 * Repository for Et rows that also compares and merges two folders, an above folder and a below
 * folder. Rows count as a match when their StoreNo, DeptNo and EtNo key occurs more than once
 * across both folders. The class offers HQL queries to delete the below folder's matching rows, to
 * count or list its remaining rows, and to count or list the union of those rows with all of the
 * above folder. CreateToFolder copies rows into a target folder. The conditioning hook drops rows
 * with a negative FolderNo, and the default order is EtNo ascending.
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
    public class EtHibernateDao : HibernateDao<Et, IDataFilter, string>, IEtDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;           
        }

        protected override IList<OrderByDto> GetDefaultOrders()
        {
            IList<OrderByDto> orders = new List<OrderByDto>();
            // Default ordering is a single ascending sort on EtNo.
            orders.Add(new OrderByDto(){ColumnName = "EtNo",IsDesc = false});
            return orders;
        }


        public void DeleteFolderCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            var session = CurrentSession;
            // The subquery collects keys seen more than once across both folders; only
            // below-folder rows with such keys are deleted. For example, if A holds (1,2,10) and B
            // holds (1,2,10) and (1,2,11), only B's (1,2,10) row is removed.
            string strHsql = @"DELETE FROM Et WHERE FolderNo =:bFolderNo and (StoreNo,DeptNo,EtNo) in " +
                              " (select StoreNo,DeptNo,EtNo from Et where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,EtNo having count(*) > 1)";
            IQuery query = session.CreateQuery(strHsql).SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            query.ExecuteUpdate();
        }
        public long CountFolderNotCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            var session = CurrentSession;
            // Counts below-folder rows whose key does not appear more than once across both
            // folders, which is what remains of B after the matching delete.
            string strHsql = @"SELECT count(*) from Et where FolderNo =:bFolderNo and (StoreNo,DeptNo,EtNo) not in " +
                              " (select StoreNo,DeptNo,EtNo from Et where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,EtNo having count(*) > 1)";
            IQuery query = session.CreateQuery(strHsql).SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            return query.UniqueResult<long>();
        }
        public IList<Et> FolderNotCoincidence(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page)
        {
            var session = CurrentSession;
            string strHsql = @"from Et where FolderNo =:bFolderNo and (StoreNo,DeptNo,EtNo) not in " +
                              " (select StoreNo,DeptNo,EtNo from Et where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,EtNo having count(*) > 1)";
            IQuery query = session.CreateQuery(strHsql).SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            if (page != null)
            {
                // Paging applies only when page is given; a null page returns every matching row.
                query = query.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            }
            return query.List<Et>();
        }
        public long CountFolderUnion(int AboveFolderNo, int BelowFolderNo)
        {
            var session = CurrentSession;
            // Below-folder rows without a match plus every above-folder row, so on a shared key
            // the above folder's row is the one counted. For example, with A at 3 rows and B at 4
            // rows sharing one key, the count is 3 + 3 = 6.
            string strHsql = @"select count(*) from Et where (FolderNo =:bFolderNo and (StoreNo,DeptNo,EtNo) not in " +
                              " (select StoreNo,DeptNo,EtNo from Et where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,EtNo having count(*) > 1)) or FolderNo=:aFolderNo";
            IQuery query = session.CreateQuery(strHsql).SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            return query.UniqueResult<long>();
        }
        public IList<Et> FolderUnion(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page)
        {
            var session = CurrentSession;
            // Same union as the count query, ordered by Id so that successive pages are taken from
            // a fixed ordering.
            string strHsql = @"from Et where (FolderNo =:bFolderNo and (StoreNo,DeptNo,EtNo) not in " +
                              " (select StoreNo,DeptNo,EtNo from Et where folder_no = :aFolderNo or folder_no = :bFolderNo group by StoreNo,DeptNo,EtNo having count(*) > 1)) or FolderNo=:aFolderNo order by Id";
            IQuery query = session.CreateQuery(strHsql).SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            if (page != null)
            {
                query = query.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            }
            return query.List<Et>();
        }

        public void CreateToFolder(IList<Et> pList, int FolderNo)
        {
            IList<Et> newList = new List<Et>();
            foreach(Et et in pList){
                // Each row is cloned, and the clone gets a null Id and the target FolderNo, so the
                // new rows do not carry the source identifiers.
                var q = et.Clone() as Et;
                q.Id = null;
                q.FolderNo = FolderNo;
                newList.Add(q);
            }
            // All copies are handed to the base Create in a single call.
            base.Create(newList);
        }
    }
}
