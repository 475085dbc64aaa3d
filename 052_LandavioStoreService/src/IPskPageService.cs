/*
 * Service contract for PskPage entities that adds a delete by page and layer and a page-name
 * update.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPskPageService : IService<PskPage, IDataFilter, string>, ISupportBatchService<PskPage>
    {
        void DeleteByLayer(string pageId, int layerNo);
        void UpdatePageName(PskPage entity);
    }
}
