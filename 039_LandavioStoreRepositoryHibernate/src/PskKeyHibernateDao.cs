/*
 * Replaces and removes PSK keys by page with bulk HQL deletes, on top of the generic HibernateDao
 * CRUD for PskKey.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// PSK键盘对象数据访问对象的Hibernate实现
    /// </summary>
    /// <remarks>
    /// 提供对PSK键盘对象数据的CRUD操作
    /// </remarks>    
    [Spring.Stereotype.Repository]
    public class PskKeyHibernateDao : HibernateDao<PskKey, IDataFilter, string>, IPskKeyDao
    {
        #region IDao<PskKey,IDataFilter,string> 成员

        public override IList<string> Create(IList<PskKey> entities)
        {
            // An empty list returns at once, so nothing is deleted.
            if (entities.Count == 0) return new List<string>();
            ISession s = CurrentSession;
            // The keys of the first entity's page are deleted before the insert, so the list
            // replaces that page's keys. The delete looks only at entities[0].PskPage.
            NHibernate.IQuery q = s.CreateQuery("delete from PskKey where PskPage.Id = :id");
            q.SetParameter<string>("id", entities[0].PskPage.Id);
            q.ExecuteUpdate();
            
            return base.Create(entities);
        }

        public void DeleteByPages(IList<string> pageIds)
        {
            
            // Null or empty input does nothing. Otherwise one bulk delete clears the keys of every
            // listed page.
            if(pageIds == null || pageIds.Count ==0) return;
            var ss = CurrentSession;
            ss.CreateQuery("delete from PskKey where PskPage.Id in (:ids)").SetParameterList("ids", pageIds).ExecuteUpdate();
        }
        #endregion 

        
    }
}
