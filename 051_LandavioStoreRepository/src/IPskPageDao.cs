/*
 * Declares data access for PskPage. It adds a page-number query, deletion by layer and a name-only
 * update.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPskPageDao : IDao<PskPage, IDataFilter, string>, ISupportBatchDao<PskPage>
    {
        /// <summary>
        /// Returns the highest page number under one keyboard id as an int.
        /// </summary>
        int GetMaxPageNo(string keyboardId);
        /// <summary>
        /// Deletes within one page id by an int layer number.
        /// </summary>
        void DeleteByLayer(string pageId, int layerNo);
        /// <summary>
        /// Takes the whole PskPage entity, although the method updates only the page name.
        /// </summary>
        void UpdatePageName(PskPage entity);
    }
}
