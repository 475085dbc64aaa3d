/*
 * TransExecScale repository adding a bulk delete that removes every row whose Scale.Id is in a
 * given list.
 */
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class TransExecScaleHibernateDao : HibernateDao<TransExecScale, Domain.Filter.IDataFilter, string>, ITransExecScaleDao
    {

        public void DeleteByScaleIds(IList<string> idList)
        {
            // A null or empty list returns early, so no delete with an empty IN list is sent.
            if(idList == null || idList.Count == 0)
            {
                return;
            }
            CurrentSession.CreateQuery("delete from TransExecScale where Scale.Id in (:IdList)")
                .SetParameterList("IdList",idList)
                .ExecuteUpdate();
        }
    }
}
