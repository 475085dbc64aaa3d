/*
 * Serves MotaUpgrade entities through BaseService and adds a lookup by device id, run in a Spring
 * transaction and delegated to the upgrade DAO held as the base class's default DAO.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Spring.Transaction.Interceptor;
using System.Collections.Generic;
using Spring.Transaction;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Service.Standard
{
	public class MotaUpgradeServiceImpl : BaseService<MotaUpgrade, IDataFilter, string>, IMotaUpgradeService
	{
		[Transaction]
		public List<MotaUpgrade> FindByDeviceId(string deviceId)
		{
			return MotaUpgradeDao.FindByDeviceId(deviceId);
		}

		public IMotaUpgradeDao MotaUpgradeDao
		{
			get
			{
				// The cast throws InvalidCastException if DefaultDao holds a DAO that does not
				// implement IMotaUpgradeDao.
				return (IMotaUpgradeDao)DefaultDao;
			}
			set
			{
				DefaultDao = value;
			}
		}
	}

}
