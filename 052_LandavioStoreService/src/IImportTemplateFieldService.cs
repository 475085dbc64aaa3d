/*
 * Declares the service contract for ImportTemplateField. It adds a listing by the belongs value
 * and a price precision update.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IImportTemplateFieldService : IService<ImportTemplateField, IDataFilter, string>, ISupportBatchService<ImportTemplateField>
    {
        /// <summary>
        /// Filters by one csvBelongs string.
        /// </summary>
        IList<ImportTemplateField> ListByBelongs(string csvBelongs);
        /// <summary>
        /// Has the same signature as the DataFields precision update and takes one int.
        /// </summary>
        void UpdatePricePrecision(int precision);
    }
}
