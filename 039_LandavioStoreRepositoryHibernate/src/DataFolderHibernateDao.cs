/*
 * Repository for DataFolder entities. The paged List also fills each folder's TotalCount by
 * grouping rows of a table named in the filter. UpdateMDatetime writes only the modification time
 * and modifier through a bulk HQL update. Exist reports whether a folder's number, name, both or
 * neither are already used within its ContentType. The conditioning hook excludes folders with a
 * negative FolderNo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;
using NHibernate.Transform;
using NHibernate.Type;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class DataFolderHibernateDao : HibernateDao<DataFolder, IDataFilter, string>, IDataFolderDao
    {
        /// <summary>
        /// Accepts a plain identifier, optionally with one dotted qualifier, such as items or
        /// dbo.items. Nothing else reaches the formatted SQL below.
        /// </summary>
        private static readonly Regex TableNamePattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");

        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Folders with a negative FolderNo are dropped from every criteria built through this
            // hook.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;           
        }

        public override IList<DataFolder> List(IDataFilter filter, IList<OrderByDto> orders, PageCtrlDto page)
        {
            
             // Loads one page of folders first; row counts are attached to these loaded objects
             // afterwards.
             var criteria = base.PrepareCriteria(filter, orders);
             IList<DataFolder> folders = criteria.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize).List<DataFolder>();
             CommonFilter nfilter = filter as CommonFilter;
             string tableName = null;
             // Reads the table name from the CommonFilter's fields; if several fields are named
             // TableName, the last one wins.
             foreach (DataFieldDto field in nfilter.FieldList)
             {
                 if (field.FieldName == "TableName")
                 {
                     tableName = field.DataValue as string;
                 }
             }
            // Without a table name, or with one that fails the pattern, the folders are returned
            // with TotalCount as loaded.
            if(!string.IsNullOrEmpty(tableName) && TableNamePattern.IsMatch(tableName)){
                   var session = CurrentSession;
                   var sb = new StringBuilder();
                   // Groups the named table by folder number so each group row carries a folder
                   // number and its row count.
                   sb.AppendFormat("SELECT folder_no as FolderNo,cast(count(*) as int) as TotalCount from {0} group by FolderNo", tableName);
                   
                   var sql = session.CreateSQLQuery(sb.ToString()).AddScalar("FolderNo", NHibernateUtil.Int32).AddScalar("TotalCount", NHibernateUtil.Int32);
                   // AliasToBeanResultTransformer maps the FolderNo and TotalCount aliases onto
                   // DataFolder properties of the same names, giving transient count holders.
                   IList<DataFolder> countlist = sql.SetResultTransformer(new AliasToBeanResultTransformer(typeof(DataFolder))).List<DataFolder>();
                   foreach (DataFolder tempFolder in folders)
                   {
                       DataFolder countFolder = countlist.Where(p => p.FolderNo == tempFolder.FolderNo).FirstOrDefault();
                       // A folder with no group row gets 0. For example, with counts {1:5, 3:2},
                       // folders 1, 2 and 3 get 5, 0 and 2.
                       tempFolder.TotalCount = countFolder != null ? countFolder.TotalCount:0;
                   }
            }
            return folders.ToList();
        }

        public void UpdateMDatetime(DataFolder folder)
        {
            if(folder == null || string.IsNullOrEmpty(folder.Id))
            {
                return;
            }
            if(folder.MDatetime == null)
            {
                return;
            }
            var session = CurrentSession;
            // SetProperties binds :MDatetime, :Modifier and :Id from the folder's same-named
            // properties. As a bulk update, it writes only these two columns and leaves the
            // folder's other properties out.
            var q = session.CreateQuery("update DataFolder set MDatetime = :MDatetime, Modifier = :Modifier where Id = :Id").SetProperties(folder);
            q.ExecuteUpdate();
        }

        public DataFolderExistEnum Exist(DataFolder folder)
        {
            if(folder == null)
            {
                return DataFolderExistEnum.AllNotExist;
            }
            var session = CurrentSession;
            // Both counts are scoped to the folder's ContentType, and each includes the folder
            // itself if it is already stored.
            long cntNo = session.CreateQuery(@"SELECT count(*) from DataFolder where ContentType=:contentType and FolderNo=:folderNo").SetString("contentType", folder.ContentType).SetInt32("folderNo", folder.FolderNo).UniqueResult<long>(); ;
            long cntName = session.CreateQuery(@"SELECT count(*) from DataFolder where ContentType=:contentType and FolderName=:folderName").SetString("contentType", folder.ContentType).SetString("folderName", folder.FolderName).UniqueResult<long>(); ;
            // Combines the two counts into four outcomes. For example, a taken number with a free
            // name gives FolderNoExist, and both taken gives AllExist.
            if(cntNo > 0)
            {
                if (cntName > 0)
                {
                    return DataFolderExistEnum.AllExist;
                }
                else
                {
                    return DataFolderExistEnum.FolderNoExist;
                }
            }
            else
            {
                if(cntName > 0)
                {
                    return DataFolderExistEnum.FolderNameExist;
                }
                else
                {
                    return DataFolderExistEnum.AllNotExist;
                }
            }
        }
    }
}
