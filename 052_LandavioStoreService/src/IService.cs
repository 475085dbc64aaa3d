/*
 * Generic contract that the entity services here extend, keyed by PK and filtered by U: single and
 * id-list Find, Create returning the new key or keys, Update and Delete by entity or ids, and
 * filtered List, Count and SQLList reads.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    /// <summary>
    /// 基础Service接口：增删改查、条件分页查询
    /// </summary>
    /// <typeparam name="T">领域实体类</typeparam>
    /// <typeparam name="U">过滤类</typeparam>
    /// <typeparam name="PK">主键类型</typeparam>
    public interface IService<T, U, PK> where T : class where U : IDataFilter
    {
        T Find(PK id);
        IList<T> Find(IList<PK> ids);
        PK Create(T entity);
        IList<PK> Create(IList<T> entities);
        void Update(T entity);
        void Update(IList<T> entities);
        /// <summary>
        /// This Update takes field values together with a List, not an IList, of keys.
        /// </summary>
        void Update(IList<DataFieldDto> fields, List<PK> ids);
        void Delete(T entity);
        void Delete(IList<PK> ids);
        /// <summary>
        /// The paged List takes all three arguments; with U = IDataFilter, as in the services here,
        /// default(U) in the next overload is null.
        /// </summary>
        IList<T> List(U filter, IList<OrderByDto> orders, PageCtrlDto page);
        // Callers also list with the filter alone, or with neither (all rows, unordered).
        IList<T> List(U filter = default(U), IList<OrderByDto> orders = null);
        long Count(U filter);
        long CountSQL(U filter);
        IList<T> SQLList(U filter, IList<OrderByDto> orders, IList<string> fieldsName);
        IList<T> SQLList(U filter, IList<OrderByDto> orders, PageCtrlDto page, IList<string> fieldsName);
    }
}
