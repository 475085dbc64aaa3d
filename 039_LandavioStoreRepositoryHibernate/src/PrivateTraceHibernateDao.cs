/*
 * Manages PrivateTrace rows that are grouped into numbered folders and identified by the pair
 * TraceNo and LotNo. The folder-pair methods share one subquery. It selects every pair that occurs
 * more than once across the above folder A and the below folder B. Rows of B whose pair is in that
 * set count as conflicts. The methods delete those conflicting rows, count or page the rows of B
 * that don't conflict, or count or page the union of all rows of A with the non-conflicting rows
 * of B. CreateToFolder copies traces into another folder. ListByFolder lists one folder sorted by
 * TraceNo.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Spring.Stereotype;
using NHibernate.Criterion;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class PrivateTraceHibernateDao : HibernateDao<Domain.Entity.PrivateTrace, Domain.Filter.IDataFilter, string>, IPrivateTraceDao
    {

        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Leaves out rows with a negative FolderNo from criteria queries built through this
            // method.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }




        /// <summary>
        /// 删除两个文件夹内冲突的追溯条码
        /// </summary>
        public void DeleteFolderCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            // Example: A holds (T1,L1) and B holds (T1,L1) and (T2,L2); the subquery yields
            // (T1,L1), so only B's copy of it is deleted. A pair repeated twice inside B alone
            // also has count above one, so both of those copies are deleted.
            IQuery query = session.CreateQuery("DELETE FROM PrivateTrace WHERE FolderNo =:bFolderNo and (TraceNo,LotNo) in  (select TraceNo,LotNo from PrivateTrace where FolderNo = :aFolderNo or folder_no = :bFolderNo group by TraceNo,LotNo having count(*) > 1)").
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);

            // A bulk HQL delete bypasses the session, so PrivateTrace objects already loaded are
            // not removed from it.
            query.ExecuteUpdate();
        }


        /// <summary>
        /// 两个文件夹中不冲突的追溯条码个数
        /// </summary>
        public long CountFolderNotCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            // Uses the same conflict subquery as the delete, negated; with the example above the
            // count is 1, for (T2,L2).
            IQuery query = session.CreateQuery("SELECT count(*) from PrivateTrace where FolderNo =:bFolderNo and (TraceNo,LotNo) not in  (select TraceNo,LotNo from PrivateTrace where FolderNo = :aFolderNo or FolderNo = :bFolderNo group by TraceNo,LotNo having count(*) > 1)").
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            return query.UniqueResult<long>();
        }


        /// <summary>
        /// 分页查询两个文件夹中不冲突的追溯条码
        /// </summary>
        public IList<Domain.Entity.PrivateTrace> FolderNotCoincidence(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page)
        {
            ISession session = CurrentSession;
            IQuery query = session.CreateQuery("from PrivateTrace where FolderNo =:bFolderNo and (TraceNo,LotNo) not in  (select TraceNo,LotNo from PrivateTrace where FolderNo = :aFolderNo or FolderNo = :bFolderNo group by TraceNo,LotNo having count(*) > 1)").
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            // A null page returns every matching row; otherwise RowStart becomes the first row
            // offset and PageSize the row limit.
            if (page != null)
            {
                query = query.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            }

            return query.List<Domain.Entity.PrivateTrace>();
        }



        /// <summary>
        /// 两个文件夹中不重复的追溯条码个数
        /// </summary>
        public long CountFolderUnion(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            // Counts B's non-conflicting rows plus all of A's rows; with the example above that
            // gives 1 + 1 = 2. A's rows are always counted, conflicting or not.
            string sql = "select count(*) from PrivateTrace where (FolderNo =:bFolderNo and (TraceNo,LotNo) not in  (select TraceNo,LotNo from PrivateTrace where FolderNo = :aFolderNo or folder_no = :bFolderNo group by TraceNo,LotNo having count(*) > 1)) or FolderNo=:aFolderNo";
            IQuery query = session.CreateQuery(sql).
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            return query.UniqueResult<long>();
        }

        /// <summary>
        /// 分页查询两个文件夹中不重复的追溯条码
        /// </summary>
        public IList<Domain.Entity.PrivateTrace> FolderUnion(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page)
        {
            ISession session = CurrentSession;
            // Returns the same row set that CountFolderUnion counts, ordered by Id so consecutive
            // pages follow a fixed order.
            IQuery query = session.CreateQuery("from PrivateTrace where (FolderNo =:bFolderNo and (TraceNo,LotNo) not in  (select TraceNo,LotNo from PrivateTrace where FolderNo = :aFolderNo or folder_no = :bFolderNo group by TraceNo,LotNo having count(*) > 1)) or FolderNo=:aFolderNo order by Id").
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            if (page != null)
            {
                query = query.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            }

            return query.List<Domain.Entity.PrivateTrace>();
        }



        public void CreateToFolder(IList<Domain.Entity.PrivateTrace> pList, int FolderNo)
        {

            // Copies are collected first and passed to Create in a single call at the end.
            IList<Domain.Entity.PrivateTrace> trace = new List<Domain.Entity.PrivateTrace>();

            Domain.Entity.PrivateTrace p;
            foreach (Domain.Entity.PrivateTrace item in pList)
            {
                // Id and FolderNo are set on the returned clone, so the items in pList keep their
                // own values.
                p = item.Clone() as Domain.Entity.PrivateTrace;
                // Clearing Id leaves the copy without the source row's identity before it is
                // handed to Create.
                p.Id = null;
                p.FolderNo = FolderNo;

                trace.Add(p);
            }

            Create(trace);
        }

        public override IList<Domain.Entity.PrivateTrace> ListByFolder(int folderNo, string scaleType)
        {
            Domain.Filter.CommonFilter filter = new Domain.Filter.CommonFilter();
            filter.FieldList = new List<Domain.Business.DataFieldDto>()
            { 
                new Domain.Business.DataFieldDto()
                {
                    FieldName = "FolderNo",
                    FieldType = 1,
                    DataValue = folderNo,
                    SearchMethod = Domain.Business.FieldsSearchMode.Equal,
                    FilterType = Domain.Business.FieldsFilterInfo.And
                }
            
            };
            ISession session = CurrentSession;
            // With folderNo 2, the filter field asks for FolderNo = 2, and traces come back in
            // ascending TraceNo order.
            ICriteria criteria = PrepareCriteria(filter, null).AddOrder(Order.Asc("TraceNo")); ;

            return criteria.List<Domain.Entity.PrivateTrace>();
        }
    }
}
