using Landavio.Store.Domain.Business;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// The conditions a DAO query is built from: one DataFieldDto per field.
    /// </summary>
    public interface IDataFilter
    {
        IList<DataFieldDto> FieldList { get; set; }
    }
}
