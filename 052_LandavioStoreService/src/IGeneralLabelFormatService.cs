/*
 * Declares the service contract for GeneralLabelFormat with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IGeneralLabelFormatService : IService<GeneralLabelFormat, IDataFilter, string>, ISupportBatchService<GeneralLabelFormat>
    {
    }
}
