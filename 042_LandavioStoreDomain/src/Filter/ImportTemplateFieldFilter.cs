/*
 * Query filter that adds a CsvBelongs string to the criteria it inherits from CommonFilter.
 */
namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// ImportTemplateFieldFilter
    /// </summary>
    public class ImportTemplateFieldFilter : CommonFilter
    {
        public virtual string CsvBelongs
        {
            get;
            set;
        }
    }
}
