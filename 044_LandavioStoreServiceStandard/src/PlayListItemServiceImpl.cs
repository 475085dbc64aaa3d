/*
 * Play list item service that forwards UpdateFIleOrder and getMediaCount, each in a transaction,
 * to the base DefaultDao. It reaches that DAO as an IPlayListItemDao through the PlayListItemDao
 * property.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    public class PlayListItemServiceImpl : BaseService<PlayListItem, IDataFilter, string>, IPlayListItemService
    {
        /// <summary>
        /// Setting this replaces DefaultDao. Reading returns null when DefaultDao is another kind
        /// of DAO, and both methods then throw.
        /// </summary>
        public IPlayListItemDao PlayListItemDao
        {
            get
            {
                return base.DefaultDao as IPlayListItemDao;
            }
            set
            {
                base.DefaultDao = value;
            }
        }

        [Transaction]
        public void UpdateFIleOrder(List<PlayListItem> lst)
        {
            PlayListItemDao.UpdateOrder(lst);
        }

        [Transaction]
        public long getMediaCount(string type, int mediaType)
        {
            return PlayListItemDao.getMediaCount(type, mediaType);
        }
    }
}
