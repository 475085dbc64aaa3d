/*
 * Service contract for PlayListItem entities that adds a list-based file-order update and a media
 * count by type to the shared CRUD and batch operations.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPlayListItemService : IService<PlayListItem, IDataFilter, string>, ISupportBatchService<PlayListItem>
    {
        void UpdateFIleOrder(List<PlayListItem> lst);
        long getMediaCount(string type, int mediaType);
    }
}
