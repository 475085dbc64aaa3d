/*
 * Barcode-match service that inherits every operation from BaseService unchanged.
 */
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Service.Standard
{
    public class BarcodeMatchServiceImpl : BaseService<BarcodeMatch, Domain.Filter.IDataFilter, string>, IBarcodeMatchService
    {

    }
}
