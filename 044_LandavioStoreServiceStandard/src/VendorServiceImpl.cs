/*
 * Vendor service that takes everything from the generic base service except the key field list,
 * which it overrides to hold the single field VendorNo.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;

namespace Landavio.Store.Service.Standard
{
    public class VendorServiceImpl : BaseService<Vendor, IDataFilter, string>, IVendorService
    {
        protected override IList<string> GetKeyFieldList()
        {
            IList<string> keyFields = new List<string>();
            keyFields.Add("VendorNo");
            return keyFields;
        }
    }
}
