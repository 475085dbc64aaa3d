/*
 * Data access for PlayListItem entities, plus UpdateOrder over a List of items and getMediaCount,
 * which takes a type string and a media type number.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPlayListItemDao : IDao<PlayListItem, IDataFilter, string>, ISupportBatchDao<PlayListItem>
    {
        void UpdateOrder(List<PlayListItem> lst);
        long getMediaCount(string type, int mediaType);
    }
}
