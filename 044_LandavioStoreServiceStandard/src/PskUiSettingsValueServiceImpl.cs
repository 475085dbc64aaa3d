/*
 * Serves settings-value entities and adds two keyboard-scoped bulk deletes, each run inside a
 * Spring transaction and forwarded to the settings-value DAO stored as the base class's default
 * DAO.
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
	public class PskUiSettingsValueServiceImpl : BaseService<PskUiSettingsValue, IDataFilter, string>, IPskUiSettingsValueService
	{
		[Transaction]
		public void DeleteByMenu(List<string> lstMenuIds, string keyboardId)
		{
			// Arguments pass to the DAO unchanged, so the DAO's handling of a null or empty id
			// list decides the outcome.
			PskUiSettingsValueDao.DeleteByMenu(lstMenuIds, keyboardId);
		}

		[Transaction]
		public void DeleteDisabledSettings(string keyboardId)
		{
			PskUiSettingsValueDao.DeleteDisabledSettings(keyboardId);
		}

		public IPskUiSettingsValueDao PskUiSettingsValueDao
		{
			get
			{
				// The cast throws InvalidCastException if DefaultDao holds a DAO that does not
				// implement IPskUiSettingsValueDao.
				return (IPskUiSettingsValueDao)DefaultDao;
			}
			set
			{
				DefaultDao = value;
			}
		}
	}

}
