/*
 * Data access for PlayListItem. GetConditioned shapes criteria into a join on PlayList with a
 * property projection that is mapped back onto PlayListItem objects. UpdateOrder writes new
 * MediaOrder values with one HQL update per item. getMediaCount counts the items of one play list
 * that have a given media type.
 */
using NHibernate;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Landavio.Store.Repository.Hibernate
{
    public class PlayListItemHibernateDao : HibernateDao<PlayListItem,IDataFilter,string>,IPlayListItemDao
    {
       

        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            ICriteria pli = base.GetConditioned(criteria, filter);
            // Each projected property is aliased to its own name, so AliasToBeanResultTransformer
            // can set the same-named PlayListItem property from it.
            pli.SetFetchMode("PlayList", FetchMode.Join)
            .SetProjection(
                Projections.ProjectionList()
                .Add(Projections.Property("Id").As("Id"))
                .Add(Projections.Property("MediaName").As("MediaName"))
                .Add(Projections.Property("MediaOrder").As("MediaOrder"))
                .Add(Projections.Property("PlayList").As("PlayList"))
                .Add(Projections.Property("Creator").As("Creator"))
                .Add(Projections.Property("CDatetime").As("CDatetime"))
                .Add(Projections.Property("CLocation").As("CLocation"))
                .Add(Projections.Property("MediaPath").As("MediaPath"))
                .Add(Projections.Property("MediaType").As("MediaType"))
                )
            .SetResultTransformer(new AliasToBeanResultTransformer(typeof(PlayListItem)))
            .List<PlayListItem>();
            return criteria;
        }
        #region IPlayListItemDao Members

        public void UpdateOrder(List<Domain.Entity.PlayListItem> lst)
        {
            ISession session = CurrentSession;

            // A null list throws from the foreach, and an empty list runs no statement at all.
            foreach (Domain.Entity.PlayListItem bean in lst)
            {
                Domain.Entity.PlayListItem PlayListItembean = bean as Domain.Entity.PlayListItem;
                // An HQL bulk update goes straight to the database, so PlayListItem instances
                // already loaded in this session keep their old MediaOrder.
                IQuery query = session.CreateQuery("update PlayListItem SET MediaOrder=:bMediaOrder WHERE Id= :bID ")
                    .SetInt32("bMediaOrder", PlayListItembean.MediaOrder)
                    .SetString("bID", PlayListItembean.Id);
                // Each update is executed as soon as it is built, so with three items the database
                // sees three separate statements.
                query.ExecuteUpdate();

            }
        }

        public long getMediaCount(string type, int mediaType)
        {
            ISession session = CurrentSession;
            // The type argument is matched against PlayList.Id; HQL count(*) yields a 64-bit
            // value, which is read with UniqueResult<long>.
            IQuery query = session.CreateQuery("select count(*) FROM PlayListItem  WHERE PlayList.Id= :bID AND MediaType= :bMediaType").SetInt32("bMediaType", mediaType).SetString("bID", type);
            return query.UniqueResult<long>();
        }


        #endregion
    }
}
