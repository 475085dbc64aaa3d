/*
 * Exposes MotaUpgradeDetail entities through the generic BaseService, with IDataFilter as the
 * filter type and string keys, and adds no members of its own.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Spring.Transaction.Interceptor;
using Spring.Transaction;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Service.Standard
{
	public class MotaUpgradeDetailsServiceImpl : BaseService<MotaUpgradeDetail, IDataFilter, string>, IMotaUpgradeDetailsService
	{

	}

}
