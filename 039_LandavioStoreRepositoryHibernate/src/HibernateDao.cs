/*
 * Generic NHibernate data-access object for an entity type T, a filter type U and a key type PK.
 * Its database work runs against the session returned by the injected factory's GetCurrentSession.
 * Criteria reads go through PrepareCriteria, which applies the CommonFilter field list via
 * GetConditioned and then explicit or default orders. HQL-string reads go through PrepareSQL,
 * which joins GetSelectSQL to the where text from GetSQLByFilter. Writes use the current session
 * with a Flush and Clear every BatchSize items, or bulk HQL and native SQL strings, while the
 * batch-interface methods open their own stateless session and transaction. SessionFactory must be
 * set before any database call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using NHibernate.Mapping;
using NHibernate.Type;
using NHibernate.Transform;
using NHibernate.SqlCommand;
using Spring.Stereotype;
using Landavio.Store.Domain.Business;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// NHibernate条件查询的实现
    /// </summary>
    [Repository]
    public class HibernateDao<T, U, PK> : IDao<T, U, PK>, ISupportBatchDao<T> where T : class where U : IDataFilter
    {
        /// <summary>
        /// Backing field for SessionFactory; it stays null until the setter runs, and
        /// CurrentSession and the batch methods dereference it.
        /// </summary>
        protected ISessionFactory sessionFactory;

        /// <summary>
        /// Number of entities processed between Flush and Clear in Create(IList) and Update(IList);
        /// subclasses may override it. With the default 100, a list of 250 is flushed after items
        /// 100 and 200, and the last 50 wait for the session's own flush.
        /// </summary>
        protected virtual int BatchSize
        {
            get { return 100; }
        }

        /// <summary>
        /// The setter is public so the factory can be injected from outside, while the getter is
        /// visible only to this class and its subclasses.
        /// </summary>
        public ISessionFactory SessionFactory
        {
            protected get { return sessionFactory; }
            set { sessionFactory = value; }
        }

        /// <summary>
        /// 封装HibernateSession
        /// </summary>
        protected ISession CurrentSession
        {
            // Each access asks the factory for its contextual session, so all methods share
            // whatever session the configured current-session context holds rather than opening
            // their own.
            get { return sessionFactory.GetCurrentSession(); }
        }

        #region 实现IDao-基础增删改查

        /// <summary>
        /// ISession.Get returns null when no row has this key rather than throwing, so callers must
        /// check the result.
        /// </summary>
        public virtual T Find(PK id)
        {
            ISession session = CurrentSession;
            T entity = session.Get<T>(id);
            return entity;
        }

        /// <summary>
        /// One Get per id in input order, so the result has exactly as many entries as ids, with
        /// null wherever an id has no row; a null ids list throws in the foreach.
        /// </summary>
        public virtual IList<T> Find(IList<PK> ids)
        {
            ISession session = CurrentSession;
            IList<T> list = new List<T>();
            foreach (var id in ids)
            {
                T entity = session.Get<T>(id);
                list.Add(entity);
            }
            return list;
        }

        public virtual PK Create(T entity)
        {
            ISession session = CurrentSession;
            // Save assigns or generates the identifier and returns it as object; the cast throws
            // if the mapped identifier type differs from PK.
            object pk = session.Save(entity);
            return (PK)pk;
        }

        public virtual IList<PK> Create(IList<T> entities)
        {
            IList<PK> pks = new List<PK>();
            // Null or empty input returns an empty key list without touching the session.
            if (entities == null || entities.Count == 0)
            {
                return pks;
            }
            ISession session = CurrentSession;
            int i = 0;
            foreach (var entity in entities)
            {
                i++;
                // Keys are collected in the same order as the input entities, so pks[n] belongs to
                // entities[n].
                object pk = session.Save(entity);
                pks.Add((PK)pk);
                // Every BatchSize saves, pending inserts are flushed and the first-level cache
                // cleared so it does not grow with the list; entities saved before a Clear are no
                // longer tracked by the session afterwards.
                if (i % BatchSize == 0)
                {
                    session.Flush();
                    session.Clear();
                }
            }
            return pks;
        }

        public virtual void Update(T entity)
        {
            // A null entity is ignored rather than passed to the session.
            if (entity == null)
            {
                return;
            }
            ISession session = CurrentSession;
            // Update reattaches the detached entity so its state is written at the next flush;
            // nothing is flushed here.
            session.Update(entity);
        }

        public virtual void Update(IList<T> entities)
        {
            // Null or empty input returns without touching the session.
            if (entities == null || entities.Count == 0)
            {
                return;
            }

            ISession session = CurrentSession;
            int i = 0;
            foreach (var entity in entities)
            {
                session.Update(entity);
                i++;
                // The counter is raised after each Update, so the flush and clear happen after the
                // BatchSize-th, 2×BatchSize-th, … entity, exactly as in Create(IList).
                if (i % BatchSize == 0)
                {
                    session.Flush();
                    session.Clear();
                }
            }
        }

        /// <summary>
        /// Builds one bulk HQL update that sets the listed fields on every row of T whose Id is in
        /// ids, without loading entities. T's short class name is used as the entity name. A null
        /// or empty-string value becomes NULL, a field with an Operator becomes an in-place plus or
        /// multiply, and any other value becomes a quoted literal. With isHaveModifier the
        /// statement also sets MDatetime to the current local time and Modifier to CurrentUser.Id.
        /// </summary>
        public virtual void Update(IList<DataFieldDto> fields, List<PK> ids, Boolean isHaveModifier)
        {
            // Returns when either list is empty; a null list throws here instead.
            if (fields.Count == 0 || ids.Count == 0)
            {
                return;
            }
            ISession session = CurrentSession;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("update {0} set ", typeof(T).Name);
            foreach (DataFieldDto field in fields)
            {
                string fieldName = field.FieldName;
                // When the first underscore is after position 0, every underscore is replaced by
                // .Id, so Category_ becomes the association path Category.Id; a name whose first
                // underscore is at position 0 is left unchanged.
                if (fieldName.IndexOf("_") > 0)
                {
                    fieldName = fieldName.Replace("_", ".Id");
                }
                // Only null or an empty string writes NULL; any other value, including a
                // whitespace string, is written as a literal.
                if (field.DataValue == null
                  || (field.DataValue.GetType() == typeof(string)
                  && string.IsNullOrEmpty(field.DataValue as string)))
                {
                    sb.AppendFormat("{0} =NULL,", fieldName);
                }
                else
                {
                    // Field type 5 values are parsed with Convert.ToDateTime and written back onto
                    // the caller's DTO as a yyyy-MM-dd HH:mm:ss string, so the time part reaches
                    // the statement.
                    if (field.FieldType == 5)
                    {
                        field.DataValue = Convert.ToDateTime(field.DataValue).ToString("yyyy-MM-dd HH:mm:ss"); //增加时分秒(税率引发)
                    }

                    if (field.Operator != null)
                    {
                        // A British number format with '.' as the decimal separator, ignoring user
                        // overrides, so decimals render as 1.5 whatever the thread culture.
                        NumberFormatInfo NFI = new CultureInfo("en-GB", false).NumberFormat;
                        NFI.NumberDecimalSeparator = ".";
                        // The operand is quote-escaped and quoted: with Plus, field Price and
                        // value 2.5 the pair becomes Price =Price+'2.5',. An Operator other than
                        // Plus or Multiply adds nothing for this field.
                        switch (field.Operator)
                        {
                            case OperatorCharacter.Plus:
                                sb.AppendFormat(NFI, "{0} ={0}+'{1}',", fieldName, EscapeSqlLiteral(field.DataValue, NFI));
                                break;
                            case OperatorCharacter.Multiply:
                                sb.AppendFormat(NFI, "{0} ={0}*'{1}',", fieldName, EscapeSqlLiteral(field.DataValue, NFI));
                                break;
                        }
                    }
                    else
                    {
                        // Single quotes in string values are doubled, and the result is written
                        // back to the DTO, so it's is emitted as 'it''s'.
                        if (field.DataValue.GetType() == typeof(string) && field.DataValue.ToString().Contains("'"))//特殊处理转义字符串（）
                        {
                            field.DataValue = field.DataValue.ToString().Replace("'", "''");
                        }
                        NumberFormatInfo NFI = new CultureInfo("en-GB", false).NumberFormat;
                        NFI.NumberDecimalSeparator = ".";
                        // Non-string values are formatted through NFI, so a decimal 3.75 yields
                        // ='3.75' regardless of the thread culture.
                        sb.AppendFormat(NFI, "{0} ='{1}',", fieldName, field.DataValue);
                    }
                }
            }
            // With the audit pair appended, the comma after the last field pair separates it from
            // MDatetime; without it, the final character, that trailing comma, is removed instead.
            if (isHaveModifier)
            {
                // MDatetime is written with milliseconds, and Modifier is inlined as a quoted
                // value.
                sb.AppendFormat("MDatetime = '{0}',", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).AppendFormat("Modifier = '{0}'", CurrentUser.Id);
            }
            else
            {
                sb.Remove(sb.Length - 1, 1);
            }
            // The ids are bound as a parameter list rather than written into the statement text.
            sb.Append(" where Id in (:ids)");
            // ExecuteUpdate runs at once as a bulk statement and bypasses entities already loaded
            // in the session, so their in-memory state can differ from the rows afterwards.
            session.CreateQuery(sb.ToString()).SetParameterList("ids", ids).ExecuteUpdate();
        }

        public virtual void CreateToPriceLog(IList<T> List, IList<DataFieldDto> fields)
        {
        }

        public virtual void Delete(T entity)
        {
            // A null entity is ignored; otherwise it is scheduled for deletion and removed at the
            // next flush.
            if (entity == null)
            {
                return;
            }
            ISession session = CurrentSession;
            session.Delete(entity);
        }

        /// <summary>
        /// Deletes by key with one bulk HQL statement, so no entities are loaded and session-level
        /// cascades for T do not run; null or empty ids return without a query.
        /// </summary>
        public virtual void Delete(IList<PK> ids)
        {
            if (ids == null || ids.Count == 0)
            {
                return;
            }
            ISession session = CurrentSession;
            Type type = typeof(T);
            string clazzName = type.Name;
            session.CreateQuery(string.Format("delete from {0} where Id in (:ids)", clazzName)).SetParameterList("ids", ids).ExecuteUpdate();
        }

        /// <summary>
        /// 条件查询适配
        /// </summary>
        protected virtual ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // Only a CommonFilter with a non-empty FieldList adds restrictions; a null filter or
            // any other filter type leaves the criteria unchanged, so every row matches.
            if (filter != null)
            {
                CommonFilter CFilter = filter as CommonFilter;
                if (CFilter != null && CFilter.FieldList != null && CFilter.FieldList.Count > 0)
                {
                    foreach (var field in CFilter.FieldList)
                    {
                        // A field with a null name ends processing: restrictions from earlier
                        // fields stay, and later fields are skipped.
                        if (field.FieldName == null)
                            return criteria;
                        string fieldName = field.FieldName;
                        if (fieldName.IndexOf("_") > 0)
                        {
                            fieldName = fieldName.Replace("_", ".Id");
                        }
                        // Items filters match one value, and a null DataValue matches rows where
                        // the property is null.
                        if (field.FilterType == FieldsFilterInfo.Items)
                        {
                            if (field.DataValue != null)
                            {
                                var method = field.SearchMethod;
                                bool flag = false;
                                // For field type 4 an empty string forces the Exact branch with
                                // flag set, which matches '' or NULL; a Like with an empty pattern
                                // would match every non-null row instead.
                                if (field.FieldType == 4 && string.Empty == field.DataValue.ToString())
                                {
                                    method = FieldsSearchMode.Exact;
                                    flag = true;
                                }
                                switch (method)
                                {
                                    case FieldsSearchMode.StartWith:
                                        // Except for field type 4 the property is cast to string
                                        // in SQL, so Like also works on non-text columns; value 12
                                        // with StartWith gives the pattern 12%.
                                        IProjection propertyStart = Projections.Property(fieldName);
                                        //转字符
                                        if (field.FieldType != 4)
                                            propertyStart = Projections.Cast(NHibernateUtil.String, propertyStart);

                                        criteria.Add(Restrictions.Like(propertyStart, field.DataValue.ToString(), MatchMode.Start));
                                        break;
                                    case FieldsSearchMode.Include:
                                        IProjection propertyInclude = Projections.Property(fieldName);
                                        //转字符
                                        if (field.FieldType != 4)
                                            propertyInclude = Projections.Cast(NHibernateUtil.String, propertyInclude);

                                        // MatchMode.Anywhere wraps the value in % on both sides,
                                        // so value 12 matches 312 and 120.
                                        criteria.Add(Restrictions.Like(propertyInclude, field.DataValue.ToString(), MatchMode.Anywhere));
                                        break;
                                    case FieldsSearchMode.Exact:
                                    default:
                                        // With flag set, equality to the value and IS NULL are
                                        // joined in a disjunction, so blank and missing values
                                        // both match.
                                        if (flag)
                                        {
                                            criteria = criteria.Add(Restrictions.Disjunction()
                                                                            .Add(Restrictions.Eq(fieldName, field.DataValue))
                                                                            .Add(Restrictions.IsNull(fieldName)));
                                        }
                                        else
                                        {
                                            // Exact is expressed as >= and <= against the same
                                            // value, which for a single scalar means equality.
                                            criteria = criteria.Add(Restrictions.Ge(fieldName, field.DataValue));
                                            criteria = criteria.Add(Restrictions.Le(fieldName, field.DataValue));
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                criteria.Add(Restrictions.IsNull(fieldName));
                            }
                        }
                        // Region bounds are inclusive and applied only for field types 1, 2, 3 and
                        // 5, so other types add nothing even when bounds are given; when both
                        // bounds are null, only rows with a null property match.
                        if (field.FilterType == FieldsFilterInfo.Region)
                        {
                            if (field.DataValueFrom != null || field.DataValueTo != null)
                            {
                                if (field.DataValueFrom != null)
                                {
                                    if (field.FieldType == 3 || field.FieldType == 1 || field.FieldType == 2 || field.FieldType == 5)
                                    {
                                        criteria = criteria.Add(Restrictions.Ge(fieldName, field.DataValueFrom));
                                    }
                                }
                                if (field.DataValueTo != null && (field.FieldType == 3 || field.FieldType == 1 || field.FieldType == 2 || field.FieldType == 5))
                                {
                                    criteria = criteria.Add(Restrictions.Le(fieldName, field.DataValueTo));
                                }
                            }
                            else
                            {
                                criteria.Add(Restrictions.IsNull(fieldName));
                            }
                        }
                        // Lists filters become an IN over DataValueList; a null or empty list adds
                        // nothing, so the field does not narrow the result.
                        if (field.FilterType == FieldsFilterInfo.Lists)
                        {
                            if (field.DataValueList != null && field.DataValueList.Length > 0)
                            {
                                criteria = criteria.Add(Restrictions.In(fieldName, field.DataValueList));
                            }
                        }
                    }
                }
            }
            return criteria;
        }

        /// <summary>
        /// Builds a criteria query over T from the current session, applies the filter, then adds
        /// orders. A non-null orders list is used even when empty, which means no ordering; only a
        /// null orders list falls back to GetDefaultOrders.
        /// </summary>
        protected virtual ICriteria PrepareCriteria(IDataFilter filter, IList<OrderByDto> orders)
        {
            ISession session = CurrentSession;
            ICriteria criteria = session.CreateCriteria<T>();
            criteria = GetConditioned(criteria, filter);
            IList<OrderByDto> orderBy = null;
            if (orders != null)
            {
                orderBy = orders;
            }
            else
            {
                IList<OrderByDto> defaultOrders = GetDefaultOrders();
                if (defaultOrders.Count > 0)
                {
                    orderBy = defaultOrders;
                }
            }
            if (orderBy != null)
            {
                foreach (var order in orderBy)
                {
                    if (order.IsDesc)
                    {
                        // Orders are added in list order, so the first entry is the primary sort
                        // key; ColumnName is passed to the criteria API as a mapped property name.
                        criteria = criteria.AddOrder(NHibernate.Criterion.Order.Desc(order.ColumnName));
                    }
                    else
                    {
                        criteria = criteria.AddOrder(NHibernate.Criterion.Order.Asc(order.ColumnName));
                    }
                }
            }
            return criteria;
        }

        /// <summary>
        /// 获取默认的排序方式（子类实现）
        /// </summary>
        protected virtual IList<OrderByDto> GetDefaultOrders()
        {
            // Empty by default, so queries without explicit orders stay unordered unless a
            // subclass overrides this.
            IList<OrderByDto> Dto = new List<OrderByDto>();
            return Dto;
        }

        /// <summary>
        /// Applies the same field rules as GetConditioned but to a DetachedCriteria, which can be
        /// run later against any session. Unlike GetConditioned, a Region bound equal to the empty
        /// string is skipped here, so it does not become a &gt;= '' or &lt;= '' restriction.
        /// </summary>
        protected virtual DetachedCriteria GetConditionedDetached(DetachedCriteria criteria, IDataFilter filter)
        {
            if (filter != null)
            {
                CommonFilter CFilter = filter as CommonFilter;
                if (CFilter != null && CFilter.FieldList != null && CFilter.FieldList.Count > 0)
                {
                    foreach (var field in CFilter.FieldList)
                    {
                        // As in GetConditioned, a null field name keeps earlier restrictions and
                        // skips all later fields.
                        if (field.FieldName == null)
                            return criteria;
                        string fieldName = field.FieldName;
                        if (fieldName.IndexOf("_") > 0)
                        {
                            fieldName = fieldName.Replace("_", ".Id");
                        }
                        if (field.FilterType == FieldsFilterInfo.Items)
                        {
                            if (field.DataValue != null)
                            {
                                var method = field.SearchMethod;
                                bool flag = false;
                                // Field type 4 with an empty value is matched by equality or IS
                                // NULL, as in the attached version.
                                if (field.FieldType == 4 && string.Empty == field.DataValue.ToString())
                                {
                                    method = FieldsSearchMode.Exact;
                                    flag = true;
                                }
                                switch (method)
                                {
                                    case FieldsSearchMode.StartWith:
                                        IProjection propertyStart = Projections.Property(fieldName);
                                        //转字符
                                        if (field.FieldType != 4)
                                            propertyStart = Projections.Cast(NHibernateUtil.String, propertyStart);

                                        criteria.Add(Restrictions.Like(propertyStart, field.DataValue.ToString(), MatchMode.Start));
                                        break;
                                    case FieldsSearchMode.Include:
                                        IProjection propertyInclude = Projections.Property(fieldName);
                                        //转字符
                                        if (field.FieldType != 4)
                                            propertyInclude = Projections.Cast(NHibernateUtil.String, propertyInclude);

                                        criteria.Add(Restrictions.Like(propertyInclude, field.DataValue.ToString(), MatchMode.Anywhere));
                                        break;
                                    case FieldsSearchMode.Exact:
                                    default:
                                        if (flag)
                                        {
                                            criteria = criteria.Add(Restrictions.Disjunction()
                                                                         .Add(Restrictions.Eq(fieldName, field.DataValue))
                                                                         .Add(Restrictions.IsNull(fieldName)));
                                        }
                                        else
                                        {
                                            criteria = criteria.Add(Restrictions.Ge(fieldName, field.DataValue));
                                            criteria = criteria.Add(Restrictions.Le(fieldName, field.DataValue));
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                criteria.Add(Restrictions.IsNull(fieldName));
                            }
                        }
                        if (field.FilterType == FieldsFilterInfo.Region)
                        {
                            if (field.DataValueFrom != null || field.DataValueTo != null)
                            {
                                // Both null and empty-string lower bounds are skipped; a non-empty
                                // one is used only for field types 1, 2, 3 and 5.
                                if (field.DataValueFrom != null && field.DataValueFrom != string.Empty)
                                {
                                    if (field.FieldType == 3 || field.FieldType == 1 || field.FieldType == 2 || field.FieldType == 5)
                                    {
                                        criteria = criteria.Add(Restrictions.Ge(fieldName, field.DataValueFrom));
                                    }
                                }
                                if (field.DataValueTo != null && field.DataValueTo != string.Empty && (field.FieldType == 3 || field.FieldType == 1 || field.FieldType == 2 || field.FieldType == 5))
                                {
                                    criteria = criteria.Add(Restrictions.Le(fieldName, field.DataValueTo));
                                }
                            }
                            else
                            {
                                criteria.Add(Restrictions.IsNull(fieldName));
                            }
                        }
                        if (field.FilterType == FieldsFilterInfo.Lists)
                        {
                            if (field.DataValueList != null && field.DataValueList.Length > 0)
                            {
                                // A null or empty DataValueList adds no IN restriction.
                                criteria = criteria.Add(Restrictions.In(fieldName, field.DataValueList));
                            }
                        }
                    }
                }
            }
            return criteria;
        }

        /// <summary>
        /// Detached counterpart of PrepareCriteria with the same order fallback: a null orders list
        /// uses GetDefaultOrders, and an empty one means none. It never touches a session, so the
        /// caller must bind it with GetExecutableCriteria before running it.
        /// </summary>
        protected virtual DetachedCriteria PrepareDetachedCriteria(IDataFilter filter, IList<OrderByDto> orders)
        {
            var criteria = DetachedCriteria.For<T>();
            criteria = GetConditionedDetached(criteria, filter);
            IList<OrderByDto> orderBy = null;
            if (orders != null)
            {
                orderBy = orders;
            }
            else
            {
                IList<OrderByDto> defaultOrders = GetDefaultOrders();
                if (defaultOrders.Count > 0)
                {
                    orderBy = defaultOrders;
                }
            }
            if (orderBy != null)
            {
                foreach (var order in orderBy)
                {
                    if (order.IsDesc)
                    {
                        criteria = criteria.AddOrder(NHibernate.Criterion.Order.Desc(order.ColumnName));
                    }
                    else
                    {
                        criteria = criteria.AddOrder(NHibernate.Criterion.Order.Asc(order.ColumnName));
                    }
                }
            }
            return criteria;
        }
         
        /// <summary>
        /// 在某过滤条件下分页查询对象，对象排序条件可选
        /// </summary> 
        /// <returns>返回结果集</returns>
        public virtual IList<T> List(U filter, IList<OrderByDto> orders, PageCtrlDto page)
        {
            // RowStart and PageSize are cast to int and applied as offset and limit after
            // filtering and ordering; RowStart 20 with PageSize 10 returns rows 21 to 30 of the
            // ordered result.
            ICriteria criteria = PrepareCriteria(filter, orders);
            IList<T> list = criteria.SetFirstResult((int)(page.RowStart)).SetMaxResults((int)(page.PageSize)).List<T>();
            return list;
        }

        /// <summary>
        /// 根据查询条件及排序查询单表信息
        /// </summary>
        /// <returns>返回结果集</returns>
        public virtual IList<T> List(U filter, IList<OrderByDto> orders)
        {
            // Same filtered and ordered query without paging, so every matching row is loaded into
            // the session.
            ICriteria criteria = PrepareCriteria(filter, orders);
            IList<T> list = criteria.List<T>();
            return list;
        }

        /// <summary>
        /// 在某过滤条件下查询记录数量
        /// </summary> 
        /// <returns>记录数量，大于等于0的整数</returns>
        public virtual long Count(U filter)
        {
            // Applies only the filter, never orders, and projects to a 64-bit row count, so
            // UniqueResult yields a single long.
            ISession session = CurrentSession;
            ICriteria criteria = session.CreateCriteria<T>();
            criteria = GetConditioned(criteria, filter);
            long rowCount = criteria.SetProjection(Projections.RowCountInt64()).UniqueResult<long>();
            return rowCount;
        }

        #endregion

        #region 实现IDao-SQL实现的查询

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        protected static string EscapeSqlLiteral(object value, IFormatProvider provider)
        {
            // Null stays null, and a format placeholder renders null as empty text, so a null
            // value is emitted as ''.
            if (value == null)
            {
                return null;
            }
            // The value is converted with the given provider and each single quote doubled, so
            // it's becomes it''s; callers wrap the result in quotes themselves.
            return (Convert.ToString(value, provider) ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Builds an HQL select list whose aliases equal the property names, so
        /// AliasToBeanResultTransformer can set the matching properties of T. A name whose first
        /// underscore is after position 0 loses all underscores and is joined as an association:
        /// for entity Product, Category_ gives Category as Category and left join Product.Category
        /// Category. Other names are read from the root alias.
        /// </summary>
        protected virtual string GetSelectSQL(IList<string> fieldsName)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder tablql = new StringBuilder();
            sb.AppendFormat("select ");
            foreach (var field in fieldsName)
            {
                var fieldS = field;
                if (fieldS.IndexOf("_") > 0)
                {
                    fieldS = fieldS.Replace("_", "");
                    sb.AppendFormat("{0} as {0},", fieldS);
                    tablql.AppendFormat(" left join {0}.{1} {1}", typeof(T).Name, fieldS);
                }
                else
                {
                    sb.AppendFormat("{0}.{1} as {1},", typeof(T).Name, fieldS);
                }
            }
            // Drops the comma after the last select item.
            sb.Remove(sb.Length - 1, 1);
            // The root entity is aliased with its own type name; the where text from
            // GetSQLByFilter and the orders in PrepareSQL refer to that alias.
            sb.AppendFormat(" from {0} {0}", typeof(T).Name);
            sb.AppendFormat(tablql.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// 获取Plu时用的Filter获取SQL（模糊查询）
        /// </summary>
        protected virtual string GetPluSQLByFilter(IDataFilter filter)
        {
            // Renders the filter as HQL where-clause text with values inlined as quoted,
            // quote-doubled literals rather than parameters. It follows the same rules as
            // GetSQLByFilter, except that StartWith and Include add nothing for field type 4.
            StringBuilder sb = new StringBuilder();
            if (filter != null)
            {
                CommonFilter CFilter = filter as CommonFilter;
                if (CFilter != null && CFilter.FieldList != null && CFilter.FieldList.Count > 0)
                {
                    // Only a CommonFilter with a non-empty FieldList produces a where clause;
                    // otherwise the result is the empty string.
                    sb.AppendFormat(" where");

                    foreach (var field in CFilter.FieldList)
                    {
                        // Work is done on the object returned by Clone, and the date conversions
                        // below assign to that object rather than to field.
                        var currentField = field.Clone() as DataFieldDto;
                        string fieldName = currentField.FieldName;
                        if (fieldName.IndexOf("_") > 0)
                        {
                            fieldName = fieldName.Replace("_", ".Id");
                        }
                        // British number format with '.' decimals so numeric literals do not
                        // depend on the thread culture.
                        NumberFormatInfo NFI = new CultureInfo("en-GB", false).NumberFormat;
                        NFI.NumberDecimalSeparator = ".";
                        if (currentField.FilterType == FieldsFilterInfo.Items)
                        {
                            if (currentField.DataValue != null)
                            {
                                var method = currentField.SearchMethod;
                                // An empty value for field type 4 switches to Exact, giving = ''
                                // instead of a Like.
                                if (currentField.FieldType == 4 && string.Empty == currentField.DataValue.ToString())
                                {
                                    method = FieldsSearchMode.Exact;
                                }
                                // Field type 5 values whose text length is neither 8 nor 10 are
                                // parsed and reformatted with seconds; values of length 8 or 10
                                // are inlined as given.
                                if (currentField.FieldType == 5 && currentField.DataValue.ToString().Length != 8 && currentField.DataValue.ToString().Length != 10)
                                {
                                    currentField.DataValue = Convert.ToDateTime(currentField.DataValue).ToString("yyyy-MM-dd HH:mm:ss"); //增加时分秒(税率引发)
                                }
                                switch (method)
                                {
                                    case FieldsSearchMode.StartWith:
                                        // For entity Product, field Name and value ab this emits
                                        // cast(Product.Name as string) like 'ab%' and; the value
                                        // is escaped with the current culture, not NFI.
                                        if (currentField.FieldType != 4)
                                            sb.AppendFormat(" cast({0}.{1} as string) like '{2}%' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, CultureInfo.CurrentCulture));
                                        break;
                                    case FieldsSearchMode.Include:
                                        if (currentField.FieldType != 4)
                                            sb.AppendFormat(" cast({0}.{1} as string) like '%{2}%' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, CultureInfo.CurrentCulture));
                                        break;
                                    case FieldsSearchMode.Exact:
                                    default:
                                        // Field type 3 gets a >= and <= pair on the same literal;
                                        // every other type gets a single =.
                                        if (currentField.FieldType != 3)
                                        {
                                            sb.AppendFormat(NFI, " {0}.{1} = '{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, NFI));
                                        }
                                        else
                                        {
                                            sb.AppendFormat(NFI, " {0}.{1}>='{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, NFI));
                                            sb.AppendFormat(NFI, " {0}.{1}<='{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, NFI));
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                sb.AppendFormat(" {0}.{1} = NULL and", typeof(T).Name, fieldName);
                            }
                        }
                        // Region bounds are inclusive and used only for field types 1, 2, 3 and 5;
                        // type 5 bounds are reformatted with seconds before being inlined.
                        if (currentField.FilterType == FieldsFilterInfo.Region)
                        {
                            if (currentField.DataValueFrom != null || currentField.DataValueTo != null)
                            {
                                if (currentField.DataValueFrom != null && currentField.DataValueFrom != string.Empty)
                                {
                                    if (currentField.FieldType == 3 || currentField.FieldType == 1 || currentField.FieldType == 2 || currentField.FieldType == 5)
                                    {
                                        if (currentField.FieldType == 5)
                                        {
                                            currentField.DataValueFrom = Convert.ToDateTime(currentField.DataValueFrom).ToString("yyyy-MM-dd HH:mm:ss"); //增加时分秒(税率引发)

                                        }
                                        sb.AppendFormat(NFI, " {0}.{1}>='{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValueFrom, NFI));
                                    }
                                }
                                if (currentField.DataValueTo != null && currentField.DataValueTo != string.Empty && (currentField.FieldType == 3 || currentField.FieldType == 1 || currentField.FieldType == 2 || currentField.FieldType == 5))
                                {
                                    if (currentField.FieldType == 5)
                                    {
                                        currentField.DataValueTo = Convert.ToDateTime(currentField.DataValueTo).ToString("yyyy-MM-dd HH:mm:ss"); //增加时分秒(税率引发)
                                    }
                                    sb.AppendFormat(NFI, " {0}.{1}<='{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValueTo, NFI));
                                }
                            }
                            else
                            {
                                sb.AppendFormat(" {0}.{1} = NULL and", typeof(T).Name, fieldName);
                            }
                        }
                        if (currentField.FilterType == FieldsFilterInfo.Lists)
                        {
                            if (currentField.DataValueList != null && currentField.DataValueList.Length > 0)
                            {
                                // Items become a quoted, comma-separated list, and the final comma
                                // is removed before the parenthesis, so items 1 and 2 give in
                                // ('1','2').
                                sb.AppendFormat(" {0}.{1} in (", typeof(T).Name, fieldName);
                                foreach (var item in currentField.DataValueList)
                                {
                                    sb.AppendFormat(NFI, "'{0}',", EscapeSqlLiteral(item, NFI));
                                }
                                sb.Remove(sb.Length - 1, 1);
                                sb.AppendFormat(") and");
                            }
                        }
                    }
                    // Every condition ends with ' and', and these four characters remove the last
                    // one, so conditions a and b yield where a and b.
                    sb.Remove(sb.Length - 4, 4);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取SQL("en-GB")
        /// </summary>
        protected virtual string GetSQLByFilter(IDataFilter filter)
        {
            // Where-clause text used by PrepareSQL and CountSQL, built with the same rules as
            // GetPluSQLByFilter; here StartWith and Include emit a cast-to-string Like for every
            // field type, including type 4.
            StringBuilder sb = new StringBuilder();
            if (filter != null)
            {
                CommonFilter CFilter = filter as CommonFilter;
                if (CFilter != null && CFilter.FieldList != null && CFilter.FieldList.Count > 0)
                {
                    sb.AppendFormat(" where");

                    foreach (var field in CFilter.FieldList)
                    {
                        // Conversions below assign to the cloned object, not to the DTO in the
                        // filter.
                        var currentField = field.Clone() as DataFieldDto;
                        string fieldName = currentField.FieldName;
                        if (fieldName.IndexOf("_") > 0)
                        {
                            fieldName = fieldName.Replace("_", ".Id");
                        }
                        NumberFormatInfo NFI = new CultureInfo("en-GB", false).NumberFormat;
                        NFI.NumberDecimalSeparator = ".";
                        if (currentField.FilterType == FieldsFilterInfo.Items)
                        {
                            if (currentField.DataValue != null)
                            {
                                var method = currentField.SearchMethod;
                                if (currentField.FieldType == 4 && string.Empty == currentField.DataValue.ToString())
                                {
                                    method = FieldsSearchMode.Exact;
                                }
                                // Values of field type 5 whose text length is 8 or 10 are inlined
                                // unchanged; any other length is parsed and reformatted with
                                // seconds.
                                if (currentField.FieldType == 5 && currentField.DataValue.ToString().Length != 8 && currentField.DataValue.ToString().Length != 10)
                                {
                                    currentField.DataValue = Convert.ToDateTime(currentField.DataValue).ToString("yyyy-MM-dd HH:mm:ss");//增加时分秒
                                }
                                switch (method)
                                {
                                    case FieldsSearchMode.StartWith:
                                        // Like patterns are escaped with the current culture,
                                        // while Exact, Region and Lists literals use the British
                                        // format with '.' decimals.
                                        sb.AppendFormat(" cast({0}.{1} as string) like '{2}%' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, CultureInfo.CurrentCulture));
                                        break;
                                    case FieldsSearchMode.Include:
                                        sb.AppendFormat(" cast({0}.{1} as string) like '%{2}%' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, CultureInfo.CurrentCulture));
                                        break;
                                    case FieldsSearchMode.Exact:
                                    default:
                                        // Field type 3 is matched by an inclusive range on the
                                        // same value; other types by =.
                                        if (currentField.FieldType != 3)
                                        {
                                            sb.AppendFormat(NFI, " {0}.{1} = '{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, NFI));
                                        }
                                        else
                                        {
                                            sb.AppendFormat(NFI, " {0}.{1}>='{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, NFI));
                                            sb.AppendFormat(NFI, " {0}.{1}<='{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValue, NFI));
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                sb.AppendFormat(" {0}.{1} = NULL and", typeof(T).Name, fieldName);
                            }
                        }
                        // Empty-string bounds are skipped, and bounds are emitted only for field
                        // types 1, 2, 3 and 5.
                        if (currentField.FilterType == FieldsFilterInfo.Region)
                        {
                            if (currentField.DataValueFrom != null || currentField.DataValueTo != null)
                            {
                                if (currentField.DataValueFrom != null && currentField.DataValueFrom != string.Empty)
                                {
                                    if (currentField.FieldType == 3 || currentField.FieldType == 1 || currentField.FieldType == 2 || currentField.FieldType == 5)
                                    {
                                        if (currentField.FieldType == 5)
                                        {
                                            currentField.DataValueFrom = Convert.ToDateTime(currentField.DataValueFrom).ToString("yyyy-MM-dd HH:mm:ss"); //增加时分秒(税率引发)

                                        }
                                        sb.AppendFormat(NFI, " {0}.{1}>='{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValueFrom, NFI));
                                    }
                                }
                                if (currentField.DataValueTo != null && currentField.DataValueTo != string.Empty && (currentField.FieldType == 3 || currentField.FieldType == 1 || currentField.FieldType == 2 || currentField.FieldType == 5))
                                {
                                    if (currentField.FieldType == 5)
                                    {
                                        currentField.DataValueTo = Convert.ToDateTime(currentField.DataValueTo).ToString("yyyy-MM-dd HH:mm:ss"); //增加时分秒(税率引发)
                                    }
                                    sb.AppendFormat(NFI, " {0}.{1}<='{2}' and", typeof(T).Name, fieldName, EscapeSqlLiteral(currentField.DataValueTo, NFI));
                                }
                            }
                            else
                            {
                                sb.AppendFormat(" {0}.{1} = NULL and", typeof(T).Name, fieldName);
                            }
                        }
                        if (currentField.FilterType == FieldsFilterInfo.Lists)
                        {
                            // A null or empty DataValueList emits no IN clause.
                            if (currentField.DataValueList != null && currentField.DataValueList.Length > 0)
                            {
                                sb.AppendFormat(" {0}.{1} in (", typeof(T).Name, fieldName);
                                foreach (var item in currentField.DataValueList)
                                {
                                    sb.AppendFormat(NFI, "'{0}',", EscapeSqlLiteral(item, NFI));
                                }
                                sb.Remove(sb.Length - 1, 1);
                                sb.AppendFormat(") and");
                            }
                        }
                    }
                    // Removes the final ' and', leaving the clause ending with the last condition.
                    sb.Remove(sb.Length - 4, 4);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Concatenates select, where and order by, in that order. Orders apply only when the list
        /// is non-empty, and GetDefaultOrders is not consulted here. Each order is qualified with
        /// the root alias, so for Product with Name ascending and Price descending the tail is
        /// order by Product.Name asc,Product.Price desc.
        /// </summary>
        protected virtual string PrepareSQL(IDataFilter filter, IList<OrderByDto> orders, IList<string> fieldsName)
        {

            string sql = GetSelectSQL(fieldsName);
            string sqlFilter = GetSQLByFilter(filter);
            if (orders != null && orders.Count > 0)
            {
                // orderStr starts as null; string concatenation treats null as empty, so the first
                // += yields only the first order.
                string orderStr = null;
                foreach (var order in orders)
                {
                    orderStr += string.Format("{0}.{1} {2},", typeof(T).Name, order.ColumnName, (order.IsDesc ? "desc" : "asc"));
                }
                // Remove drops the comma after the last order before the prefix is added.
                orderStr = " order by " + orderStr.Remove(orderStr.Length - 1);
                sqlFilter += orderStr;
            }
            sql += sqlFilter;
            return sql;
        }

        /// <summary>
        /// 在某过滤条件下查询记录数量（HQL）
        /// </summary> 
        /// <returns>记录数量</returns>
        public virtual long CountSQL(U filter)
        {
            // Counts through HQL over the root alias with the same where text as PrepareSQL,
            // without orders, so it agrees with SQLList on which rows match.
            ISession session = CurrentSession;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("select count(id) from {0} {0}", typeof(T).Name);
            string sqlFilter = GetSQLByFilter(filter);
            sb.Append(sqlFilter);
            long rowCount = session.CreateQuery(sb.ToString()).UniqueResult<long>();
            return rowCount;
        }

        public virtual IList<T> SQLList(U filter, IList<OrderByDto> orders, IList<string> fieldsName)
        {
            // The HQL from PrepareSQL selects aliased values, and the transformer sets the
            // same-named properties on a new T for each row. T therefore needs a parameterless
            // constructor and a settable property per alias, and the results are not
            // session-managed entities.
            string sql = PrepareSQL(filter, orders, fieldsName);
            IList<T> list = CurrentSession.CreateQuery(sql).SetResultTransformer(new AliasToBeanResultTransformer(typeof(T))).List<T>();
            return list;
        }

        public virtual IList<T> SQLList(U filter, IList<OrderByDto> orders, PageCtrlDto page, IList<string> fieldsName)
        {
            string sql = PrepareSQL(filter, orders, fieldsName);
            // Paging is applied after the transformer is set; RowStart is the offset and PageSize
            // the maximum row count, both cast to int.
            IList<T> list = CurrentSession.CreateQuery(sql).SetResultTransformer(new AliasToBeanResultTransformer(typeof(T))).SetFirstResult((int)(page.RowStart)).SetMaxResults((int)(page.PageSize)).List<T>();
            return list;
        }

        #endregion

        #region 实现ISupportBatch接口

        /// <summary>
        /// 批量创建对象实体（带返回批处理结果报告）
        /// </summary>
        /// <param name="entities">需要价持久化的完整集合，IList泛型，主键必须赋值</param>
        /// <returns>键0对应新建对象的主键列表</returns>
        public virtual IDictionary<int, IList<object>> BatchCreate(IList<T> entities)
        {
            // Inserts every entity through its own stateless session and transaction, independent
            // of the current session, so no first-level cache or cascade processing is involved.
            // On success the generated keys are returned under dictionary key 0, in input order;
            // null or empty input returns an empty dictionary.
            IDictionary<int, IList<object>> dict = new Dictionary<int, IList<object>>();
            IList<object> pks = new List<object>();
            if (entities == null || entities.Count == 0)
            {
                return dict;
            }

            using (IStatelessSession sess = sessionFactory.OpenStatelessSession())
            {
                using (ITransaction tx = sess.BeginTransaction())
                {
                    try
                    {
                        foreach (var entity in entities)
                        {
                            // Insert returns the identifier, which is stored as object rather than
                            // cast to PK.
                            pks.Add(sess.Insert(entity));
                        }
                        tx.Commit();
                        dict[0] = pks;
                        return dict;
                    }
                    catch (Exception ex)
                    {
                        // Any failure rolls back every insert of this call, so none of the list is
                        // kept, and the exception is passed on to the caller.
                        tx.Rollback();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// 批量更新对象实体（无状态会话）
        /// </summary>
        public virtual void BatchUpdate(IList<T> entities)
        {
            // Each entity is updated through a stateless session, so whole rows are written
            // without dirty checking or cascades.
            BatchExecute(entities, (sess, entity) => sess.Update(entity));
        }

        /// <summary>
        /// 批量删除对象实体（无状态会话）
        /// </summary>
        public virtual void BatchDelete(IList<T> entities)
        {
            // Each entity is deleted through a stateless session, so cascades mapped on T are not
            // applied.
            BatchExecute(entities, (sess, entity) => sess.Delete(entity));
        }

        /// <summary>
        /// Shared by BatchUpdate and BatchDelete: applies action to each entity inside one
        /// stateless session and one transaction, committing once at the end. Null or empty input
        /// opens no session. If action throws, the loop stops and Commit is never reached.
        /// </summary>
        private void BatchExecute(IList<T> entities, Action<IStatelessSession, T> action)
        {
            if (entities == null || entities.Count == 0)
            {
                return;
            }
            using (IStatelessSession sess = sessionFactory.OpenStatelessSession())
            {
                using (ITransaction tx = sess.BeginTransaction())
                {
                    foreach (var entity in entities)
                    {
                        action(sess, entity);
                    }
                    tx.Commit();
                }
            }
        }

        #endregion

        #region 独特的实现

        /// <summary>
        /// Bulk HQL delete of every T row with the given FolderNo, bound as an Int32 parameter;
        /// entities already loaded in the session are not updated.
        /// </summary>
        public virtual void DeleteByFolder(int folderNo)
        {
            Type type = typeof(T);
            string clazzName = type.Name;
            CurrentSession.CreateQuery(string.Format("delete from {0} where FolderNo = :FolderNo", clazzName)).SetInt32("FolderNo", folderNo).ExecuteUpdate();
        }

        /// <summary>
        /// Moves rows from sourceFolder to destFolder, except rows that already have a destination
        /// counterpart with equal values in every key field. With key fields Code and Name, a
        /// source row whose Code and Name match a destination row stays in the source folder. Key
        /// field names are inlined as HQL property names, and with no key fields the statement is
        /// not run.
        /// </summary>
        public virtual void ChangeIsolatedFolderNo(int sourceFolderNo, int destFolderNo, IList<string> keyFieldList)
        {
            if (keyFieldList == null || keyFieldList.Count == 0)
            {
                return;
            }
            Type type = typeof(T);
            string clazzName = type.Name;
            StringBuilder sbr = new StringBuilder();
            sbr.AppendFormat("update {0} t1 set FolderNo = :destFolder where FolderNo =:sourceFolder and not exists (select t2 from {0} t2 where t2.FolderNo = :destFolder", clazzName);
            foreach (var field in keyFieldList)
            {
                sbr.AppendFormat(" and t1.{0} = t2.{0}", field);
            }
            sbr.Append(")");
           
            CurrentSession.CreateQuery(sbr.ToString()).SetInt32("destFolder", destFolderNo).SetInt32("sourceFolder", sourceFolderNo).ExecuteUpdate();
        }

        /// <summary>
        /// Deletes destination-folder rows that have a source-folder row with equal values in every
        /// key field. Calling it before ChangeIsolatedFolderNo with the same arguments lets every
        /// source row move, since no destination counterpart remains.
        /// </summary>
        public virtual void DeleteIntersectedByFolder(int sourceFolderNo, int destFolderNo, IList<string> keyFieldList)
        {
            if (keyFieldList == null || keyFieldList.Count == 0)
            {
                return;
            }
            Type type = typeof(T);
            string clazzName = type.Name;
            StringBuilder sbr = new StringBuilder();
            sbr.AppendFormat("delete from {0} t1 where FolderNo =:destFolderNo and exists (select t2 from {0} t2 where t2.FolderNo = :sourceFolderNo", clazzName);
            foreach (var field in keyFieldList)
            {
                sbr.AppendFormat(" and t1.{0} = t2.{0}", field);
            }
            sbr.Append(")");
            CurrentSession.CreateQuery(sbr.ToString()).SetInt32("destFolderNo", destFolderNo).SetInt32("sourceFolderNo", sourceFolderNo).ExecuteUpdate();
        }

        /// <summary>
        /// Native SQL: tableName, field and key names are database identifiers, and folder numbers
        /// are inlined as integers. For each destination-folder row t1 with a source-folder row t2
        /// equal on every key column, each listed column takes t2's value unless it is NULL, in
        /// which case COALESCE keeps t1's own value.
        /// </summary>
        public virtual void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, IList<string> fieldsToUpdate)
        {
            StringBuilder sbr = new StringBuilder();
            sbr.AppendFormat("update {0} t1 set", tableName);
            foreach (var field in fieldsToUpdate)
            {
                sbr.AppendFormat(" {0} = COALESCE(t2.{0}, t1.{0}),", field);
            }
            // Drops the comma after the last assignment.
            sbr.Remove(sbr.Length - 1, 1);
            sbr.AppendFormat(" from {0} t2 where t1.folder_no = {1} and t2.folder_no = {2}", tableName, destFolderNo, sourceFolderNo);
            foreach (var type in keyFieldList)
            {
                sbr.AppendFormat(" and t1.{0} = t2.{0}", type);
            }
            string sql = sbr.ToString();
            CurrentSession.CreateSQLQuery(sql).ExecuteUpdate();
        }

        public virtual void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, Dictionary<object, List<string>> mapList)
        {
            // Runs one UPDATE per map entry: the key selects the single source row by its id
            // column, and the value lists the columns taken from it, so different source rows can
            // contribute different columns.
            foreach (var items in mapList)
            {
                StringBuilder sbr = new StringBuilder();
                sbr.AppendFormat("update {0} t1 set", tableName);
                foreach (var field in items.Value)
                {
                    sbr.AppendFormat(" {0} = COALESCE(t2.{0}, t1.{0}),", field);
                }
                sbr.Remove(sbr.Length - 1, 1);
                // The entry key is inlined as a quoted literal escaped with the current culture,
                // while the folder numbers go in as plain integers.
                sbr.AppendFormat(" from {0} t2 where t1.folder_no = {1} and t2.folder_no = {2} and t2.id = '{3}'", tableName, destFolderNo, sourceFolderNo, EscapeSqlLiteral(items.Key, CultureInfo.CurrentCulture));
                foreach (var type in keyFieldList)
                {
                    sbr.AppendFormat(" and t1.{0} = t2.{0}", type);
                }
                string sql = sbr.ToString();
                CurrentSession.CreateSQLQuery(sql).ExecuteUpdate();
            }
        }

        public virtual void DeleteByFlag(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, IList<object> idsList)
        {
            // Two native deletes in order: first the destination-folder rows that match, on every
            // key column, a source-folder row whose id is in idsList, then the rows with those ids
            // themselves, in any folder. The first must run first, because it needs the source
            // rows that the second removes.
            StringBuilder sbr = new StringBuilder();
            // DELETE … USING joins t2 to t1 so key columns of both rows can be compared.
            sbr.AppendFormat("delete from {0} t1  USING {0} t2 where t1.folder_no = {1} and t2.folder_no = {2} and t2.id in (", tableName, destFolderNo, sourceFolderNo);
            // The loop variable is typed string, so each item in idsList must be a string or the
            // cast throws.
            foreach (string str in idsList)
            {
                sbr.AppendFormat("'{0}',", EscapeSqlLiteral(str, CultureInfo.CurrentCulture));
            }
            sbr.Remove(sbr.Length - 1, 1);
            sbr.AppendFormat(")");
            foreach (var field in keyFieldList)
            {
                sbr.AppendFormat(" and t1.{0} = t2.{0}", field);
            }
            string sql = sbr.ToString();
            CurrentSession.CreateSQLQuery(sql).ExecuteUpdate();

            sbr = new StringBuilder();
            // Removes the listed ids regardless of folder_no.
            sbr.AppendFormat("delete from {0} t2 where t2.id in (", tableName);
            foreach (string str in idsList)
            {
                sbr.AppendFormat("'{0}',", EscapeSqlLiteral(str, CultureInfo.CurrentCulture));
            }
            sbr.Remove(sbr.Length - 1, 1);
            sbr.AppendFormat(")");
            sql = sbr.ToString();
            CurrentSession.CreateSQLQuery(sql).ExecuteUpdate();
        }

        public virtual IList<T> ListByFolder(int folderNo, string scaleType)
        {
            Type type = typeof(T);
            string clazzName = type.Name;
            // Returns managed T entities with the given FolderNo, bound as an Int32 parameter, in
            // whatever order the database returns them.
            IList<T> list = CurrentSession.CreateQuery(string.Format("from {0} where FolderNo = :FolderNo", clazzName)).SetInt32("FolderNo", folderNo).List<T>();
            return list;
        }

        public virtual string GetKeyByEntity(T entity)
        {
            ISession session = CurrentSession;

            string entityName = session.GetEntityName(entity);
            object identifier = session.GetIdentifier(entity);

            NHibernate.Cfg.Configuration config = new NHibernate.Cfg.Configuration();

            PersistentClass classMapping = config.GetClassMapping(typeof(T));

            config.GetClassMapping(typeof(T));

            foreach (var item in classMapping.PropertyIterator)
			{
			    if(item.Value is ManyToOne){
                    item.IsOptional = true;
                }
			}
            return null;
        }

        public virtual bool Exist(int destFolderNo, string tableName, IList<string> keyFieldList, IList<DataFieldDto> fields)
        {
            StringBuilder sbr = new StringBuilder();
            sbr.AppendFormat("from {0} where folder_no = {1} ", typeof(T).Name, destFolderNo);
            foreach (var field in fields)
            {
                var fieldS = field.FieldName;
                if (field.DataValue == null
                  || (field.FieldType == 4 && string.IsNullOrEmpty(field.DataValue as string)))
                {
                    sbr.AppendFormat("{0} =NULL,", fieldS);
                }
                sbr.AppendFormat("and {0} ='{1}'", fieldS, EscapeSqlLiteral(field.DataValue, CultureInfo.CurrentCulture));
            }
            string sql = sbr.ToString();
            CurrentSession.CreateSQLQuery(sql).ExecuteUpdate();
            return false;
        }

        public virtual void UpdateFolderTime(int destFolderNo, string contentType)//Plu导入更新文件夹时间
        {
            StringBuilder sbr = new StringBuilder();
            // Only the timestamp is inlined as text, with milliseconds; the folder number and
            // content type are bound as parameters, and the entity name DataFolder is fixed rather
            // than taken from T.
            sbr.AppendFormat("update DataFolder set MDatetime = '{0}' where FolderNo =:destFolder and ContentType = :contentType", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            CurrentSession.CreateQuery(sbr.ToString()).SetInt32("destFolder", destFolderNo).SetString("contentType", contentType).ExecuteUpdate();
        }

        #endregion
    }
   
}
