/*
 * Repository for public trace barcodes grouped into numbered folders. It merges one folder into
 * another by ShortCode. A code is in conflict when it appears in more than one row across folders
 * A and B taken together. The methods delete B's conflicting rows, count or page through B's
 * non-conflicting rows or the union with all of A, and copy traces into a folder. Apart from
 * CreateToFolder, every operation is a single HQL or criteria query on the current session.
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
    public class PublicTraceHibernateDao : HibernateDao<Domain.Entity.PublicTrace, Domain.Filter.IDataFilter, string>, IPublicTraceDao
    {

        /// <summary>
        /// Filtered trace queries only return records whose FolderNo is zero or more.
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            // The base conditions are applied first, and then the FolderNo restriction is added to
            // the same criteria.
            criteria = base.GetConditioned(criteria, filter);
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }




        /// <summary>
        /// 删除两个文件夹内冲突的公用追溯条码
        /// </summary>
        public void DeleteFolderCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            // The subquery counts rows per ShortCode over both folders. With A = {X, Y} and B =
            // {Y, Z}, Y counts 2, so B's Y row is deleted. A code repeated twice within B alone
            // also counts 2, and both of its B rows go.
            IQuery query = session.CreateQuery("DELETE FROM PublicTrace WHERE FolderNo =:bFolderNo and ShortCode in  (select ShortCode from PublicTrace where FolderNo = :aFolderNo or FolderNo = :bFolderNo group by ShortCode having count(*) > 1)").
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);

            // The bulk delete bypasses the session cache, so loaded PublicTrace objects are not
            // refreshed.
            query.ExecuteUpdate();
        }


        /// <summary>
        /// 两个文件夹中不冲突的公用追溯条码个数
        /// </summary>
        public long CountFolderNotCoincidence(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            IQuery query = session.CreateQuery("SELECT count(*) from PublicTrace where FolderNo =:bFolderNo and ShortCode not in  (select ShortCode from PublicTrace where FolderNo = :aFolderNo or FolderNo = :bFolderNo group by ShortCode having count(*) > 1)").
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            // HQL count(*) yields a long. With A = {X, Y} and B = {Y, Z} this returns 1, for Z.
            return query.UniqueResult<long>();
        }


        /// <summary>
        /// 分页查询两个文件夹中不冲突的公用追溯条码
        /// </summary>
        public IList<Domain.Entity.PublicTrace> FolderNotCoincidence(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page)
        {
            ISession session = CurrentSession;
            IQuery query = session.CreateQuery("from PublicTrace where FolderNo =:bFolderNo and ShortCode not in  (select ShortCode from PublicTrace where FolderNo = :aFolderNo or FolderNo = :bFolderNo group by ShortCode having count(*) > 1)").
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            // A null page returns every matching row.
            if (page != null)
            {
                // RowStart is the zero-based first row. This query has no order by clause, so
                // which rows fall on each page depends on the database's row order.
                query = query.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            }

            return query.List<Domain.Entity.PublicTrace>();
        }



        /// <summary>
        /// 两个文件夹中不重复的公用追溯条码个数
        /// </summary>
        public long CountFolderUnion(int AboveFolderNo, int BelowFolderNo)
        {
            ISession session = CurrentSession;
            // This counts B's non-conflicting rows plus every row of A. With A = {X, Y} and B =
            // {Y, Z}, the result is 3: X and Y from A, and Z from B.
            string sql = "select count(*) from PublicTrace where (FolderNo =:bFolderNo and ShortCode not in  (select ShortCode from PublicTrace where FolderNo = :aFolderNo or FolderNo = :bFolderNo group by ShortCode having count(*) > 1)) or FolderNo=:aFolderNo";
            IQuery query = session.CreateQuery(sql).
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            return query.UniqueResult<long>();
        }

        /// <summary>
        /// 分页查询两个文件夹中不重复的公用追溯条码
        /// </summary>
        public IList<Domain.Entity.PublicTrace> FolderUnion(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page)
        {
            ISession session = CurrentSession;
            // Ordering by Id keeps the paging of the merged set consistent with CountFolderUnion.
            IQuery query = session.CreateQuery("from PublicTrace where (FolderNo =:bFolderNo and ShortCode not in  (select ShortCode from PublicTrace where FolderNo = :aFolderNo or FolderNo = :bFolderNo group by ShortCode having count(*) > 1)) or FolderNo=:aFolderNo order by Id").
                SetInt32("aFolderNo", AboveFolderNo).SetInt32("bFolderNo", BelowFolderNo);
            if (page != null)
            {
                query = query.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            }

            return query.List<Domain.Entity.PublicTrace>();
        }



        /// <summary>
        /// Copies each trace into FolderNo as a new record and leaves the source items unchanged.
        /// </summary>
        public void CreateToFolder(IList<Domain.Entity.PublicTrace> pList, int FolderNo)
        {

            // Clones are collected first so the base Create receives the whole batch in one call.
            IList<Domain.Entity.PublicTrace> trace = new List<Domain.Entity.PublicTrace>();

            Domain.Entity.PublicTrace p;
            foreach (Domain.Entity.PublicTrace item in pList)
            {
                // The clone is changed, not the item, so the caller's objects keep their Id and
                // FolderNo.
                p = item.Clone() as Domain.Entity.PublicTrace;
                // Clearing Id makes Create insert a new row with a fresh id instead of updating
                // the source row.
                p.Id = null;
                p.FolderNo = FolderNo;

                trace.Add(p);
            }

            Create(trace);
        }

        /// <summary>
        /// Lists the traces of one folder ordered by ShortCode; scaleType is ignored.
        /// </summary>
        public override IList<Domain.Entity.PublicTrace> ListByFolder(int folderNo, string scaleType)
        {
            // The filter holds a single And-combined equality condition on FolderNo.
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
            // The null second argument is passed to PrepareCriteria as is, and the results are
            // sorted by ShortCode in ascending order.
            ICriteria criteria = PrepareCriteria(filter, null).AddOrder(Order.Asc("ShortCode")); ;

            return criteria.List<Domain.Entity.PublicTrace>();
        }
    }
}
