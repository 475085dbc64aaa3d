/*
 * Serves settings-menu entities, sorting listed rows by MenuOrder when the caller gives no
 * ordering. On request, it turns flat lists into a hierarchy through
 * PskUiSettingsMenu.BuildHierarchy.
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
	public class PskUiSettingsMenuServiceImpl : BaseService<PskUiSettingsMenu, IDataFilter, string>, IPskUiSettingsMenuService
	{
		[Transaction]
		public IList<PskUiSettingsMenu> GetTreeList(List<PskUiSettingsMenu> list)
		{
			// A null or empty input is returned as it is, null included, without calling
			// BuildHierarchy.
			if (list == null || list.Count == 0)
			{
				return list;
			}
			return PskUiSettingsMenu.BuildHierarchy(list);
		}

		[Transaction]
		public override IList<PskUiSettingsMenu> List(IDataFilter filter, IList<OrderByDto> orders)
		{

			// With no orders given, rows come back sorted ascending by the MenuOrder column; any
			// orders the caller supplies replace this default entirely.
			if (orders == null || orders.Count == 0)
			{
				orders = new List<OrderByDto>();
				orders.Add(new OrderByDto() { ColumnName = "MenuOrder", IsDesc = false });
			}

			IList<PskUiSettingsMenu> result = DefaultDao.List(filter, orders);
			var dataFilter = filter as PskUiSettingsMenuFilter;
			// Only a PskUiSettingsMenuFilter with isGetTreeList set gets the hierarchy; any other
			// filter, or a null one, yields the flat list from the DAO.
			if (dataFilter != null && dataFilter.isGetTreeList)
			{
				return PskUiSettingsMenu.BuildHierarchy(result);
			}

			return result;


		}

		public IPskUiSettingsMenuDao PskUiSettingsMenuDao
		{
			get
			{
				return (IPskUiSettingsMenuDao)DefaultDao;
			}
			set
			{
				DefaultDao = value;
			}
		}
	}

}
