/*
 * Payment service that takes everything from the generic base service except the key field list,
 * which it overrides to hold the single field PaymentNo.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;

namespace Landavio.Store.Service.Standard
{
    public class PaymentServiceImpl : BaseService<Payment, IDataFilter, string>, IPaymentService
    {
        protected override IList<string> GetKeyFieldList()
        {
            IList<string> keyFields = new List<string>();
            keyFields.Add("PaymentNo");
            return keyFields;
        }
    }
}
