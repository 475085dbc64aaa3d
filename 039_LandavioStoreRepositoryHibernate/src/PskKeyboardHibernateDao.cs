/*
 * Loads PSK keyboards with their pages, keys and keyboard type, counts them, batch-inserts them,
 * and gathers possible key contents from several tables. GetConditionedDetached builds the filter
 * conditions, and Count applies them directly. The List and Find overloads queue several
 * NHibernate Future queries on the current session. All of them run as one batch when the first
 * returned future is enumerated, and the extra queries only load pages and keys into the session
 * next to the keyboards. BatchCreate writes whole keyboard trees through its own stateless
 * session, and GetFunctionList merges per-type HQL projections into one list.
 */
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.Linq;



namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// PSK键盘表数据访问对象的Hibernate实现
    /// </summary>
    /// <remarks>
    /// 提供对PSK键盘表数据的CRUD操作
    /// </remarks>    
    [Spring.Stereotype.Repository]
    public class PskKeyboardHibernateDao : HibernateDao<PskKeyboard, IDataFilter, string>, IPskKeyboardDao
    {
        protected override DetachedCriteria GetConditionedDetached(DetachedCriteria criteria, IDataFilter filter)
        {
            // Every conditioned query fetches KeyboardType eagerly and matches only rows whose
            // FolderNo is zero or more.
            criteria =  base.GetConditionedDetached(criteria, filter)
                .SetFetchMode("KeyboardType", FetchMode.Eager);

            criteria = criteria.Add( Restrictions.Ge("FolderNo", 0) );


            // Only a CommonFilter adds field conditions. Any other filter keeps just the base,
            // fetch and FolderNo conditions.
            CommonFilter commonFilter = filter as CommonFilter;
            if (commonFilter != null)
            {
                
                foreach (DataFieldDto fieldDto in commonFilter.FieldList)
                {
                    string fieldName =  fieldDto.FieldName;
                    // An underscore after position 0 turns the name into a property path. Every
                    // underscore becomes '.Id', so 'KeyboardType_' becomes 'KeyboardType.Id'. A
                    // name whose first underscore is at position 0 stays as it is.
                    if (fieldName.IndexOf("_") > 0)
                    {
                        fieldName = fieldName.Replace("_", ".Id");
                    }

                    FieldsSearchMode searchMode = fieldDto.SearchMethod;
                    IProjection pj = Projections.Property(fieldName);
                    // The property is cast to string so the Like and Eq cases can compare it with
                    // DataValue.ToString(), whatever its mapped type is.
                    pj = Projections.Cast(NHibernate.NHibernateUtil.String, pj);

                    if (fieldDto.FilterType == FieldsFilterInfo.EqualTo)
                    {
                        switch (searchMode)
                        {

                            // BeginWith matches values that start with the text, so '12' matches
                            // '123'. Contain matches the text anywhere, and Equal needs the whole
                            // string.
                            case FieldsSearchMode.BeginWith:
                                criteria = criteria.Add(Restrictions.Like(pj, fieldDto.DataValue.ToString(), MatchMode.Start));
                                break;

                            case FieldsSearchMode.Contain:
                                criteria = criteria.Add(Restrictions.Like(pj, fieldDto.DataValue.ToString(), MatchMode.Anywhere));
                                break;
                            case FieldsSearchMode.Equal:
                                criteria = criteria.Add(Restrictions.Eq(pj, fieldDto.DataValue.ToString()));
                                break;
                            // Any other search mode adds no condition for this field.
                            default:
                                break;
                        }
                    }
                    else if(fieldDto.FilterType == FieldsFilterInfo.In && fieldDto.DataValueList != null 
                        &&  ((object[]) fieldDto.DataValueList).Length > 0)
                    {
                        criteria = criteria.Add(Restrictions.In(fieldName, (object[])fieldDto.DataValueList));
                    }
                }
            }

            return criteria;
        }
        #region IDao<PskKeyboard,IDataFilter,string> 成员

        /// <summary>
        /// Returns one page of keyboards. When a PskKeyboardFilter asks for keys, two more futures
        /// load the pages and keys of the same keyboards in the same round trip.
        /// </summary>
        public override IList<PskKeyboard> List(IDataFilter filter, IList<OrderByDto> orders
            , PageCtrlDto page)
        {
            DetachedCriteria criteria = PrepareDetachedCriteria(filter, orders);
            // RowStart is cast to int, so it must fit in an int. For example, RowStart 40 with
            // PageSize 20 returns rows 41 to 60.
            criteria = criteria.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            //Future
            var keyboardFuture = criteria.GetExecutableCriteria(CurrentSession).Future<PskKeyboard>();
            PskKeyboardFilter psFilter = filter as PskKeyboardFilter;
            if (psFilter != null && psFilter.isGetPskKey)
            {


                var keyboardKeyCriteria = NHibernate.CriteriaTransformer.Clone(criteria);//复制查询条件但重设返回字段为主键
                keyboardKeyCriteria = keyboardKeyCriteria.SetProjection(Projections.Property("Id"));


                // The result of this future is never kept. It fetches PskPages and their
                // KeyboardTypeDetail for the same keyboards, and the next future loads those pages
                // with their keys, so both are already in the session when the main list is read.
                CurrentSession.CreateCriteria<PskKeyboard>()
                    .Add(Subqueries.PropertyIn("Id", keyboardKeyCriteria))
                    .SetFetchMode("PskPages", FetchMode.Eager)
                    .SetFetchMode("PskPages.KeyboardTypeDetail", FetchMode.Eager)
                    .Future<PskKeyboard>();

                //Load keys                                                                        
                CurrentSession.CreateCriteria<PskPage>()
                    .SetFetchMode("Keyboard", FetchMode.Eager)
                    .CreateAlias("PskKeys", "PskKeys", JoinType.LeftOuterJoin)
                    .Add(Subqueries.PropertyIn("Keyboard.Id", keyboardKeyCriteria))        
                    .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                    .Future<PskPage>();      
            }
            // Enumerating the first future runs every queued future in one batch, so the page and
            // key queries run here too.
            return keyboardFuture.ToList();
        }
        /// <summary>
        /// 列出符合过滤条件的实体集合
        /// </summary>
        /// <param name="filter">条件过滤器</param>
        /// <returns>实体集合</returns>
        public override IList<PskKeyboard> List(IDataFilter filter, IList<OrderByDto> orders)
        {
            
            // Unlike the paged overload, this one sets no row limits, so every matching keyboard
            // is returned.
            DetachedCriteria criteria =  PrepareDetachedCriteria(filter, orders);
                        
            //Future 一次多次查询
            var kbFuture = criteria.GetExecutableCriteria(CurrentSession).Future<PskKeyboard>();

            //loading keys
            PskKeyboardFilter psFilter = filter as PskKeyboardFilter;
            if (psFilter != null && psFilter.isGetPskKey)
            {                             
                var kbKeyCriteria = NHibernate.CriteriaTransformer.Clone(criteria);//复制查询条件但重设返回字段为主键
                kbKeyCriteria = kbKeyCriteria.SetProjection(Projections.Property("Id"));

                // This query is also discarded. Unlike the paged overload, it left-joins PskPages
                // through an alias and orders by PskPages.Id instead of fetching the collection
                // eagerly.
                CurrentSession.CreateCriteria<PskKeyboard>()
                    .Add(Subqueries.PropertyIn("Id", kbKeyCriteria))
                    .CreateAlias("PskPages", "PskPages", JoinType.LeftOuterJoin)
                    .AddOrder(Order.Asc("PskPages.Id"))
                    .SetFetchMode("PskPages.KeyboardTypeDetail", FetchMode.Eager)                        
                    .Future<PskKeyboard>();

                //Load keys                                                                        
                CurrentSession.CreateCriteria<PskPage>()
                    .SetFetchMode("Keyboard", FetchMode.Eager)
                    .CreateAlias("PskKeys", "PskKeys", JoinType.LeftOuterJoin)
                    .Add(Subqueries.PropertyIn("Keyboard.Id", kbKeyCriteria))
                    .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                    .Future<PskPage>();
            }

            return kbFuture.ToList();
            
        }
        #endregion
        /// <summary>
        /// 获取符合过滤条件的实体的个数
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns>实体的个数</returns>
        public override long Count(IDataFilter filter)
        {
            // Count skips PrepareDetachedCriteria and applies only the filter conditions, so
            // ordering and paging play no part. The row count comes back as a 64-bit value.
            DetachedCriteria criteria = DetachedCriteria.For<PskKeyboard>();
                
            criteria = GetConditionedDetached(criteria,filter);

            long cnt = criteria.SetProjection(Projections.RowCountInt64()).GetExecutableCriteria(CurrentSession).UniqueResult< long>();
            return cnt;
        }

        public override PskKeyboard Find(string id)
        {
            // A null or empty id returns null without running a query.
            if(string.IsNullOrEmpty(id) ) return null;
            ISession s = CurrentSession;            
            // The left join yields one row per page. DistinctRootEntity reduces them to one
            // keyboard whose pages come ordered by page Id.
            IEnumerable<PskKeyboard>  pkFuture = CurrentSession.CreateCriteria<PskKeyboard>()
                .CreateAlias("PskPages", "PskPages", JoinType.LeftOuterJoin)
                .SetFetchMode("PskPages.KeyboardTypeDetail", FetchMode.Eager)                
                .Add(Restrictions.Eq("Id", id))
                .AddOrder(Order.Asc("PskPages.Id"))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity).Future<PskKeyboard>();

            

            //Load keys                                                                        
            CurrentSession.CreateCriteria<PskPage>()
                .SetFetchMode("Keyboard", FetchMode.Eager)
                .CreateAlias("PskKeys", "PskKeys", JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("Keyboard.Id", id))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .Future<PskPage>();

            // This third future is never read. It only loads KeyboardType and its PskKeyNumDefines
            // for the same id in the shared batch.
            CurrentSession.CreateCriteria<PskKeyboard>()
                .SetFetchMode("KeyboardType", FetchMode.Eager)
                .SetFetchMode("KeyboardType.PskKeyNumDefines", FetchMode.Eager)
                .Add(Restrictions.Eq("Id", id))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .Future<PskKeyboard>();

            // Reading pkFuture runs all three queued queries together.
            IList<PskKeyboard> rt = pkFuture.ToList();

            // When nothing matches, the method returns null instead of throwing.
            return rt.Count > 0 ? rt[0] : null;
        }


        public override IList<PskKeyboard> Find(IList<string> ids)
        {
            // Null or empty ids return null, not an empty list.
            if (ids == null || ids.Count <= 0) return null;
            
            ISession s = this.CurrentSession;

            // One query with an In on the ids, fetching KeyboardType eagerly. Pages and keys are
            // not loaded here, and ids that match nothing are simply missing from the result.
            IList<PskKeyboard> rst = s.CreateCriteria<PskKeyboard>()
                .Add(Restrictions.In("Id", ids.ToArray()))                
                .SetFetchMode("KeyboardType", FetchMode.Eager)
                .List<PskKeyboard>();

            return rst;
        }


        /// <summary>
        /// 按文件夹类型查询键盘  
        /// </summary>
        /// <param name="folderNo">文件夹号</param>
        /// <param name="scaleType">秤类型</param>
        /// <returns></returns>
        public override IList<PskKeyboard> ListByFolder(int folderNo,string scaleType)
        {
            // Builds a filter with one Equal/EqualTo condition on FolderNo and isGetPskKey set. It
            // then lists through PrepareCriteria with no ordering and no paging.
            PskKeyboardFilter filter = new PskKeyboardFilter() { 
                 isGetPskKey = true,
                FieldList = new List<DataFieldDto>(){ 
                    new DataFieldDto(){ FieldName = "FolderNo",FieldType = 1,DataValue=folderNo
                        ,SearchMethod = Domain.Business.FieldsSearchMode.Equal
                        ,FilterType = FieldsFilterInfo.EqualTo
                    }
                }
            }; 
            var ss =  CurrentSession;
            ICriteria criteria = PrepareCriteria(filter, null);
            
            return criteria.List<PskKeyboard>();
        }


        public override System.Collections.Generic.IDictionary<int, IList<object>> BatchCreate(IList<PskKeyboard> entities)
        {
            IDictionary<int, IList<object>> rst = new Dictionary<int, IList<object>>();
            IList<object> objRst = new List<object>();
            // Null or empty input returns an empty dictionary with no key 0.
            if (entities == null || entities.Count == 0) return rst;            
            // A stateless session does not cascade. So each keyboard, then each of its pages, then
            // each page's keys is inserted explicitly, parents before children, in a transaction
            // of its own.
            using (IStatelessSession s = sessionFactory.OpenStatelessSession())
            {
                using (ITransaction tx = s.BeginTransaction())
                {
                    try
                    {
                        foreach (PskKeyboard entity in entities)
                        {
                            // Only the keyboard identifiers returned by Insert are collected; page
                            // and key ids are not.
                            objRst.Add(s.Insert(entity));                            
                            foreach (PskPage page in entity.PskPages)
                            {
                                s.Insert(page);
                                foreach (PskKey key in page.PskKeys)
                                {
                                    s.Insert(key);
                                }
                            }                          
                        }
                        tx.Commit();
                        // On success the collected ids are stored under key 0, in the order of the
                        // input list.
                        rst[0] = objRst;
                        return rst;
                    }
                    catch (Exception ex)
                    {
                        // Any failure rolls back every insert in the batch and rethrows the
                        // exception.
                        tx.Rollback();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Key selector that GetFunctionList uses to order merged rows by KeyOrder.
        /// </summary>
        private static Func<KeyContentList, string> KeyContentList = (d => d.KeyOrder);
        /// <summary>
        /// Queues one HQL future for each requested key type. Each future projects its rows into
        /// KeyContentList through AliasToBeanResultTransformer, and the aliases (KeyType, KeyDest,
        /// KeyValue, KeyUnit, CaptionName, KeyOrder) name the target properties. Types without a
        /// case add nothing.
        /// </summary>
        public IList<KeyContentList> GetFunctionList(IList<PskKeyTypeEnum> TypeList, string ScaleSubType)
        {
            // A null list returns an empty result. An empty list also ends up empty, because no
            // future gets queued.
            if (TypeList == null || TypeList.Count < 0)
            {
                return new List<KeyContentList>();
            }

            var ss = CurrentSession;
            IList<IEnumerable<KeyContentList>> rst = new List<IEnumerable<KeyContentList>>();
            foreach (var type in TypeList)
            {
                switch (type)
                {
                    case PskKeyTypeEnum.Tare:
                        // KeyType is written into each query as the enum's integer value. The left
                        // join keeps tares that have no unit, giving them a null KeyUnit. As in
                        // every case except Function and Vendor, only rows with FolderNo of zero
                        // or more are read.
                        var taReast = ss.CreateQuery("SELECT " + (int)PskKeyTypeEnum.Tare + 
                                                         " as KeyType, cast(Tare.TareNo as string) as KeyDest," + 
                                                                            "Tare.TareWeight as KeyValue," + 
                                                                            "UnitOfMeasure.UnitName as KeyUnit " +
                                                             "FROM Tare Tare " +
                                                             "left join Tare.UnitOfMeasure UnitOfMeasure where Tare.FolderNo>=0")
                                 .SetResultTransformer(new AliasToBeanResultTransformer(typeof(KeyContentList)))
                                 .Future<KeyContentList>()
                                 ;
                        rst.Add(taReast);

                        break;
                    case PskKeyTypeEnum.FastTender:
                        // KeyDest is built as text, so TenderNo 3 gives 'FastTender(3)'.
                        var ftReast = ss.CreateQuery("SELECT " + (int)PskKeyTypeEnum.FastTender + 
                                                        " as KeyType, CONCAT('FastTender(',cast(TenderNo as string),')') as KeyDest,"+
                                                                    "TenderValue as KeyValue " + 
                                                        "FROM FastTender where FolderNo>=0")
                               .SetResultTransformer(new AliasToBeanResultTransformer(typeof(KeyContentList)))
                               .Future<KeyContentList>();
                        rst.Add(ftReast);

                        break;
                    case PskKeyTypeEnum.Function:
                        // Selects commands of the common group whose SupportScaleType contains
                        // ScaleSubType; for example 'A' becomes the pattern '%A%'. KeyOrder takes
                        // the command id.
                        var semReastA = ss.CreateQuery("SELECT " + (int)PskKeyTypeEnum.Function + 
                                                                    " as KeyType, CommandName as KeyDest,CaptionName as CaptionName,id as KeyOrder " + 
                                                              "FROM ScaleCommand " +
                                                              " where FunctionBelongs=" + (int)ScaleCommandTypeEnum.Common + " and SupportScaleType like :scaleSubType order by id")
                                  .SetString("scaleSubType", "%" + ScaleSubType + "%")
                                  .SetResultTransformer(new AliasToBeanResultTransformer(typeof(KeyContentList)))
                                  .Future<KeyContentList>();
                        rst.Add(semReastA);
                        
                        break;
                    case PskKeyTypeEnum.Payment:
                        // CaptionName puts the payment number in front of the name, so PaymentNo 2
                        // gives '(2)' followed by the payment name.
                        var payReast = ss.CreateQuery("SELECT " + (int)PskKeyTypeEnum.Payment + 
                                                                 " as KeyType, CONCAT('PaymentMethod(',cast(PaymentNo as string),')') as KeyDest," + 
                                                                        "CONCAT('(',cast(PaymentNo as string),')',Payment.PaymentName) as CaptionName " +                                                          
                                                               "FROM Payment Payment where Payment.FolderNo>=0")
                                   .SetResultTransformer(new AliasToBeanResultTransformer(typeof(KeyContentList)))
                                   .Future<KeyContentList>()
                                   ;
                                          
                        rst.Add(payReast);
                        break;
                    case PskKeyTypeEnum.MarkUp:
                        // KeyUnit carries the MarkUpType id.
                        var markReast = ss.CreateQuery("SELECT " + (int)PskKeyTypeEnum.MarkUp + 
                                                                    " as KeyType, CONCAT('PresetMarkUp(',cast(MarkUpNo as string),')') as KeyDest," +
                                                                        "MarkUpValue as KeyValue," +
                                                                        "MarkUpType.Id as KeyUnit " +
                                                               "FROM MarkUp where FolderNo>=0")
                                  .SetResultTransformer(new AliasToBeanResultTransformer(typeof(KeyContentList)))
                                  .Future<KeyContentList>()
                                  ;
                 
                        rst.Add(markReast);
                        break;
                    case PskKeyTypeEnum.Vendor:
                        // Same projection as the Function case, including its KeyType value, but
                        // limited to commands of the vendor group.
                        var semReastB = ss.CreateQuery("SELECT " + (int)PskKeyTypeEnum.Function +
                                                                    " as KeyType, CommandName as KeyDest,CaptionName as CaptionName,id as KeyOrder " +
                                                              "FROM ScaleCommand " + 
                                                              " where FunctionBelongs=" + (int)ScaleCommandTypeEnum.Vendor + " and SupportScaleType like :scaleSubType order by id")
                                  .SetString("scaleSubType", "%" + ScaleSubType + "%")
                                  .SetResultTransformer(new AliasToBeanResultTransformer(typeof(KeyContentList)))
                                  .Future<KeyContentList>();
                        rst.Add(semReastB);
                        break;
                    case PskKeyTypeEnum.Discount:
                        // KeyUnit carries the DiscountType id, and KeyDest follows the pattern
                        // 'PresetDiscount(n)'.
                        var discountReast = ss.CreateQuery("SELECT " + (int)PskKeyTypeEnum.Discount +
                                                                        " as KeyType, CONCAT('PresetDiscount(',cast(DiscountNo as string),')') as KeyDest," +
                                                                            "DiscountValue as KeyValue," +
                                                                            "DiscountType.Id as KeyUnit " +
                                                               "FROM Discount where FolderNo>=0")
                                  .SetResultTransformer(new AliasToBeanResultTransformer(typeof(KeyContentList)))
                                  .Future<KeyContentList>()
                                  ;
                 
                        rst.Add(discountReast);
                        break;
                    case PskKeyTypeEnum.Department:
                        // The department number becomes the caption, and the department id becomes
                        // the KeyOrder.
                        var deptReast = ss.CreateQuery("SELECT " + (int)PskKeyTypeEnum.Department +
                                                                    " as KeyType, CONCAT('DepartmentPreset(',cast(DeptNo as string),')') " +
                                                                    " as KeyDest " +
                                                                    " , cast(DeptNo as string) as CaptionName " +
                                                                    " ,id as KeyOrder " +
                                                               "FROM Dept where FolderNo>=0")
                                  .SetResultTransformer(new AliasToBeanResultTransformer(typeof(KeyContentList)))
                                  .Future<KeyContentList>()
                                  ;

                        rst.Add(deptReast);
                        break;
                    default:
                        break;                  

                }
            }

            // When no type in the list is recognized, there is nothing to merge.
            if (rst.Count == 0)
            {
                return new List<KeyContentList>();
            }

            // Each pass unions the next set into the first and sorts again by KeyOrder; Tare plus
            // Payment, for example, takes one pass. Union drops duplicates by whatever equality
            // KeyContentList defines. With a single type no sort is applied, and everything stays
            // deferred until ToList.
            for (int i = 1; i < rst.Count; i++)
            {                
                rst[0] = rst[0].Union(rst[i]).OrderBy(KeyContentList);
            }

            // Enumerating runs all queued futures in one batch and builds the merged list.
            return rst[0].ToList();
           
        }

    }
}
