/*
 * Scale type service that adds a default sort to listing and a bulk enable/disable call. Both are
 * forwarded, in a transaction, to the base DefaultDao viewed as an IScaleTypeDao.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Business;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    public class ScaleTypeServiceImpl : BaseService<ScaleType, IDataFilter, string>, IScaleTypeService
    {
        [Transaction]
        public override IList<ScaleType> List(IDataFilter filter, IList<OrderByDto> orders)
        {
            // When no order is given (null or an empty list), results sort by TypeOrder
            // descending. A caller-supplied order is used as it is.
            if (orders == null || orders.Count == 0)
            {
                orders = new List<OrderByDto>();
                orders.Add(new OrderByDto { ColumnName = "TypeOrder", IsDesc = true });
            }

            return ScaleTypeDao.List(filter, orders);
        }

        [Transaction]
        public void EnableDisable(IList<string> idList, bool isEnabled)
        {
            ScaleTypeDao.EnableDisable(idList, isEnabled);
        }

        /// <summary>
        /// Setting this replaces DefaultDao. Reading returns null if DefaultDao is not an
        /// IScaleTypeDao.
        /// </summary>
        public IScaleTypeDao ScaleTypeDao
        {
            get
            {
                return base.DefaultDao as IScaleTypeDao;
            }
            set
            {
                base.DefaultDao = value;
            }
        }
    }
}
