/*
 * Declares the service contract for Page. It adds two queries keyed by URL and by data type.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPageService : IService<Page, IDataFilter, string>, ISupportBatchService<Page>
    {
        /// <summary>
        /// Returns Page entities found under a parent URL.
        /// </summary>
        IList<Page> ListFunctionByParentUrl(string url);
        /// <summary>
        /// Returns one URL string for a data type string.
        /// </summary>
        string GetUrlByDataType(string dataType);
    }
}
