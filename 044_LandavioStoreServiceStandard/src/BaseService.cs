/*
 * Generic service layer that hands every operation to one DAO held in DefaultDao and marks most
 * methods with Spring's [Transaction] attribute. Single-record and plain list calls pass straight
 * through, while the paged list methods count first, store the total in the page object and skip
 * the row query when it is zero. The batch and folder methods cast DefaultDao to
 * ISupportBatchDao<T>, so they need a DAO that implements that interface as well. Folder switching
 * and intersect deletion get their key columns from GetKeyFieldList, which subclasses must
 * override. The merge and flag-delete methods check their arguments and strip key fields before
 * delegating.
 */
using System.Collections.Generic;

using log4net;
using log4net.Repository.Hierarchy;
using Spring.Transaction.Interceptor;

using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;


namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// 基础Service类
    /// </summary>
    /// <typeparam name="T">领域实体类</typeparam>
    /// <typeparam name="U">过滤类</typeparam>
    /// <typeparam name="PK">主键类型</typeparam>
    public class BaseService<T, U, PK> : IService<T, U, PK>, ISupportBatchService<T>
        where T : class
        where U : IDataFilter
    {
        #region 日志
        private static readonly log4net.ILog m_Log = LogManager.GetLogger(typeof(BaseService<T, U, PK>));
        #endregion

        #region Dao注入
        /// <summary>
        /// Every method reads this without a null check, so it must be assigned before the first
        /// call or a NullReferenceException follows.
        /// </summary>
        private IDao<T, U, PK> m_DefaultDao;

        /// <summary>
        /// 默认的DAO
        /// </summary>
        public IDao<T, U, PK> DefaultDao
        {
            // Only subclasses can read the DAO, for example through a typed property, while the
            // public setter lets it be assigned from outside.
            protected get { return m_DefaultDao; }
            set { m_DefaultDao = value; }
        }
        #endregion

        #region 单记录相关


        /// <summary>
        /// 获取单条记录
        /// </summary>
        /// <param name="id">获取记录的ID</param>
        [Transaction]
        public virtual T Find(PK id)
        {
            T entity = DefaultDao.Find(id);
            return entity;
        }

        /// <summary>
        /// 根据一组主键获取多条记录（如果记录数量过多，会导致SQL语句过长，影响性能）
        /// </summary>
        /// <param name="ids">记录的ID列表</param>
        [Transaction]
        public virtual IList<T> Find(IList<PK> ids)
        {
            IList<T> entities = DefaultDao.Find(ids);
            return entities;
        }

        /// <summary>
        /// 创建记录,并返回ID
        /// </summary>
        /// <param name="entity">记录内容</param>
        [Transaction]
        public virtual PK Create(T entity)
        {
            return DefaultDao.Create(entity);
        }

        /// <summary>
        /// 创建记录
        /// </summary>
        /// <param name="entities">记录内容</param>
        [Transaction]
        public virtual IList<PK> Create(IList<T> entities)
        {
            return DefaultDao.Create(entities);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="entity">记录内容</param>
        [Transaction]
        public virtual void Update(T entity)
        {
            DefaultDao.Update(entity);
        }

        /// <summary>
        /// 更新多条记录
        /// </summary>
        /// <param name="entities">记录内容列表</param>
        [Transaction]
        public virtual void Update(IList<T> entities)
        {
            DefaultDao.Update(entities);
        }

        /// <summary>
        /// 用批量更新的方式更新多条记录
        /// </summary>
        /// <param name="fields">记录内容列表</param>
        /// <param name="ids">操作对象</param>
        [Transaction]
        public virtual void Update(IList<DataFieldDto> fields, List<PK> ids)
        {
            // The third argument is always true here, so callers of this overload cannot choose
            // it.
            DefaultDao.Update(fields, ids, true);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="entity">记录内容</param>
        [Transaction]
        public virtual void Delete(T entity)
        {
            DefaultDao.Delete(entity);
        }

        /// <summary>
        /// 删除多条记录
        /// </summary>
        /// <param name="ids">记录的ID列表</param>
        [Transaction]
        public virtual void Delete(IList<PK> ids)
        {
            DefaultDao.Delete(ids);
        }
        #endregion

        #region 列表相关

        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <param name="orders">排序</param>
        /// <param name="page">分页</param>
        /// <returns>查询结果</returns>
        [Transaction]
        public virtual IList<T> List(U filter, IList<OrderByDto> orders, PageCtrlDto page)
        {
            //获取总数量
            page.RecordAmount = DefaultDao.Count(filter);
            // The count runs first and is written into page, so the caller learns the total even
            // when only one page of rows comes back; page must not be null. With 0 matches a new
            // empty list is returned and DAO List is never called; with 37 matches RecordAmount
            // becomes 37 and List then fetches the page that page describes.
            if (page.RecordAmount == 0)
            {
                return new List<T>();
            }

            return DefaultDao.List(filter, orders, page);
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <param name="orders">排序</param>
        /// <returns>查询结果</returns>
        [Transaction]
        public virtual IList<T> List(U filter, IList<OrderByDto> orders)
        {
            // Without a page argument no count is taken, and the whole filtered, ordered result is
            // returned.
            return DefaultDao.List(filter, orders);
        }

        /// <summary>
        /// 查询总数量【主要用于分页控制】
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns>统计数量</returns>
        [Transaction]
        public virtual long Count(U filter)
        {
            return DefaultDao.Count(filter);
        }

        /// <summary>
        /// 查询总数量【主要用于分页控制】
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns>统计数量</returns>
        [Transaction]
        public virtual long CountSQL(U filter)
        {
            return DefaultDao.CountSQL(filter);
        }

        /// <summary>
        /// 列表（SQL表)
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <param name="orders">排序</param>
        /// <param name="fieldsName">查询字段</param>
        /// <returns>查询结果</returns>
        [Transaction]
        public virtual IList<T> SQLList(U filter, IList<OrderByDto> orders, IList<string> fieldsName)
        {
            return DefaultDao.SQLList(filter, orders, fieldsName);
        }

        /// <summary>
        /// 列表（SQL表，列表）
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <param name="orders">排序</param>
        /// <param name="page">分页</param>
        /// <param name="fieldsName">查询字段</param>
        /// <returns>查询结果</returns>
        [Transaction]
        public virtual IList<T> SQLList(U filter, IList<OrderByDto> orders, PageCtrlDto page, IList<string> fieldsName)
        {
            //获取总数量
            page.RecordAmount = DefaultDao.CountSQL(filter);
            // This works like the paged List, but it counts with CountSQL to match SQLList.
            // fieldsName goes only to the row query and not to the count.
            if (page.RecordAmount == 0)
            {
                return new List<T>();
            }
            IList<T> entities = DefaultDao.SQLList(filter, orders, page, fieldsName);
            return entities;
        }

        #endregion

        #region 折扣库用（支持Batch）
        /// <summary>
        /// The three Batch methods carry no [Transaction] attribute, unlike the rest of this class.
        /// Each one throws InvalidCastException if DefaultDao does not also implement
        /// ISupportBatchDao&lt;T&gt;.
        /// </summary>
        public virtual IDictionary<int, IList<object>> BatchCreate(IList<T> entities)
        {
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            return iDao.BatchCreate(entities);
        }

        public virtual void BatchUpdate(IList<T> entities)
        {
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            iDao.BatchUpdate(entities);
        }

        public virtual void BatchDelete(IList<T> entities)
        {
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            iDao.BatchDelete(entities);
        }

        /// <summary>
        /// 删除指定VSIFolder下的数据
        /// </summary>
        /// <param name="folderNo">VSIFolder编号</param>
        [Transaction]
        public virtual void DeleteByFolder(int folderNo)
        {
            // The whole folder's rows are deleted by the DAO; this method adds no checks on
            // folderNo.
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            iDao.DeleteByFolder(folderNo);
        }

        /// <summary>
        /// 切换VSIFolder编号
        /// </summary>
        /// <param name="sourceFolderNo">源VSIFolder编号</param>
        /// <param name="destFolderNo">目标VSIFolder编号</param>
        [Transaction]
        public virtual void ChangeIsolatedFolderNo(int sourceFolderNo, int destFolderNo)
        {
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            // GetKeyFieldList is evaluated as an argument after the cast but before the DAO call,
            // so a subclass without an override throws NotImplementedException here and nothing is
            // changed.
            iDao.ChangeIsolatedFolderNo(sourceFolderNo, destFolderNo, GetKeyFieldList());
        }

        /// <summary>
        /// 删除指定VSIFolder下的相交数据
        /// </summary>
        /// <param name="sourceFolderNo">源VSIFolder编号</param>
        /// <param name="destFolderNo">目标VSIFolder编号</param>
        [Transaction]
        public virtual void DeleteIntersectedByFolder(int sourceFolderNo, int destFolderNo)
        {
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            // As in ChangeIsolatedFolderNo, the key columns come from the subclass override, and a
            // missing override throws before the DAO is reached.
            iDao.DeleteIntersectedByFolder(sourceFolderNo, destFolderNo, GetKeyFieldList());
        }

        /// <summary>
        /// 指定表合并字段内容（根据NO分批次的情况）
        /// NO相同且associaveTime不相同 同步相关字段(除Key字段)
        /// </summary>
        /// <param name="sourceFolderNo">同步过来的VSIFolder</param>
        /// <param name="destFolderNo">覆盖的VSIFolder</param>
        /// <param name="tableName">同步表名</param>
        /// <param name="keyFieldList">同步表的关联key</param>
        /// <param name="fieldsToUpdate">需要合并的字段</param>
        [Transaction]
        public virtual void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, IList<string> fieldsToUpdate)
        {
            // 同要保存的数据对象是一个,直接返回
            if (sourceFolderNo == destFolderNo)
            {
                // Merging a folder into itself has nothing to do, so the call returns quietly.
                return;
            }

            // 表主键为空直接返回
            if (string.IsNullOrEmpty(tableName) || keyFieldList == null || keyFieldList.Count == 0 || fieldsToUpdate == null || fieldsToUpdate.Count == 0)
            {
                // A missing table name, key list or field list ends the call silently rather than
                // throwing.
                return;
            }

            // Key columns are removed so that only non-key fields are overwritten. For example,
            // fieldsToUpdate [CategoryNo, Name, Price] with keys [CategoryNo] gives [Name, Price].
            IList<string> updateFields = new List<string>();
            // 排除Key字段
            foreach (string field in fieldsToUpdate)
            {
                if (!keyFieldList.Contains(field))
                {
                    updateFields.Add(field);
                }
            }
            // If every requested field was a key, updateFields is empty, but the DAO is still
            // called with it.
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            iDao.MergeFieldsByFolder(sourceFolderNo, destFolderNo, tableName, keyFieldList, updateFields);
        }

        /// <summary>
        /// 指定表合并字段内容（根据NO分批次的情况）NO相同且associaveTime不相同 同步相关字段(除Key字段)
        /// 指定每个VSIFolder对应的更新字段
        /// </summary>
        /// <param name="sourceFolderNo">源VSIFolder</param>
        /// <param name="destFolderNo">目标VSIFolder</param>
        /// <param name="tableName">同步的表名</param>
        /// <param name="keyFieldList">同步表的关联Key字段</param>
        /// <param name="mapList">VSIFolder对应的更新字段</param>
        [Transaction]
        public virtual void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, Dictionary<object, List<string>> mapList)
        {
            // 同要保存的数据对象是一个,直接返回
            if (sourceFolderNo == destFolderNo)
            {
                return;
            }

            // 表主键为空直接返回
            if (string.IsNullOrEmpty(tableName) || keyFieldList == null || keyFieldList.Count == 0 || mapList == null || mapList.Count == 0)
            {
                return;
            }

            // 排除Key字段
            Dictionary<object, List<string>> fieldList = new Dictionary<object, List<string>>();
            // Filtered lists go into a new dictionary, so the caller's mapList is left unchanged.
            // An entry whose Value is null makes the inner loop throw NullReferenceException.
            foreach (KeyValuePair<object, List<string>> fields in mapList)
            {
                List<string> updateFields = new List<string>();
                foreach (string field in fields.Value)
                {
                    if (!keyFieldList.Contains(field))
                    {
                        updateFields.Add(field);
                    }
                }
                // Keys are copied from a Dictionary, so each one is set exactly once.
                fieldList[fields.Key] = updateFields;
            }

            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            iDao.MergeFieldsByFolder(sourceFolderNo, destFolderNo, tableName, keyFieldList, fieldList);
        }

        /// <summary>
        /// The guards match MergeFieldsByFolder: the call does nothing when the folders are the
        /// same or when any argument is missing or empty. idsList is passed to the DAO without
        /// filtering.
        /// </summary>
        [Transaction]
        public virtual void DeleteByFlag(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, IList<object> idsList)
        {
            // 同要保存的数据对象是一个,直接返回
            if (sourceFolderNo == destFolderNo)
            {
                return;
            }

            // 表主键为空直接返回
            if (string.IsNullOrEmpty(tableName)
                || keyFieldList == null
                || keyFieldList.Count == 0
                || idsList == null
                || idsList.Count == 0)
            {
                return;
            }
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            iDao.DeleteByFlag(sourceFolderNo, destFolderNo, tableName, keyFieldList, idsList);
        }

        [Transaction]
        public virtual IList<T> ListByFolder(int folderNo, string scaleType)
        {
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            return iDao.ListByFolder(folderNo, scaleType);
        }

        /// <summary>
        /// The key string is built by the DAO from the entity and does not use GetKeyFieldList.
        /// </summary>
        [Transaction]
        public virtual string GetKeyByEntity(T entity)
        {
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            return iDao.GetKeyByEntity(entity);
        }

        /// <summary>
        /// 验证数据是否存在
        /// </summary>
        /// <param name="destFolderNo">目标VSIFolder编号</param>
        /// <param name="tableName">表名称</param>
        /// <param name="keyFieldList">关键字段</param>
        /// <param name="fields">SQL条件</param>
        /// <returns>true:存在，false：不存在</returns>
        [Transaction]
        public virtual bool Exist(int destFolderNo, string tableName, IList<string> keyFieldList, IList<DataFieldDto> fields)
        {
            // The DAO decides existence in destFolderNo from the key fields and field conditions;
            // like the other folder calls, this needs an ISupportBatchDao<T>.
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            return iDao.Exist(destFolderNo, tableName, keyFieldList, fields);
        }

        /// <summary>
        /// Unlike the other public members, this method is not virtual, so subclasses cannot
        /// override it.
        /// </summary>
        [Transaction]
        public void UpdateFolderTime(int destFolderNo, string contentType)
        {
            ISupportBatchDao<T> iDao = (ISupportBatchDao<T>)DefaultDao;
            iDao.UpdateFolderTime(destFolderNo, contentType);
        }

        /// <summary>
        /// 返回key键
        /// </summary>
        protected virtual IList<string> GetKeyFieldList()
        {
            // Subclasses that use ChangeIsolatedFolderNo or DeleteIntersectedByFolder must
            // override this; BarcodeServiceImpl, for instance, returns [BarcodeNo].
            throw new System.NotImplementedException();
        }

        #endregion
    }
}
