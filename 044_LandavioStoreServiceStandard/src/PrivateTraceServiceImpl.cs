/*
 * Private trace service whose only customisation gives the base class a two-field key list:
 * TraceNo followed by ShortCode, in that order.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;

namespace Landavio.Store.Service.Standard
{
    public class PrivateTraceServiceImpl : BaseService<PrivateTrace, IDataFilter, string>, IPrivateTraceService
    {
        protected override IList<string> GetKeyFieldList()
        {
            IList<string> keyFields = new List<string>();
            keyFields.Add("TraceNo");
            keyFields.Add("ShortCode");
            return keyFields;
        }
    }
}
